namespace SharpGen.Runtime.Diagnostics
{
    /// <summary>
    /// Provides a set of primitives dedicated to Runtime diagnostics.
    /// </summary>
    class NamespaceDoc
    {
    }
}
