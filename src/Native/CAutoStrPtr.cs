namespace Native
{
    /// <summary>
    /// A slot for an unmanaged ANSI copy of a managed string, written by Module1.AllocAnsiString
    /// and released by Module1.FreeAnsiString. It holds a native address, so it is pointer sized.
    /// </summary>
    internal unsafe struct CAutoStrPtr
    {
        internal sbyte* m_pChar;
    }
}
