// An adapter's OnAssemblyResolve serves the whole domain while the adapter lives, so tests that
// hold adapters do not run beside the one that resolves assemblies through SetAssembly.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
