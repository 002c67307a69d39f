/// <summary>
/// MdAdapter's handle slot in a CMdSpi: the 4-byte value of the GCHandle that holds the adapter.
/// </summary>
internal struct MdAdapterRoot
{
    private int handle;
}

/// <summary>
/// TraderAdapter's handle slot in a CTraderSpi: the 4-byte value of the GCHandle that holds the
/// adapter.
/// </summary>
internal struct TraderAdapterRoot
{
    private int handle;
}
