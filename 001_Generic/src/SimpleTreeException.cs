using System;

/// <summary>
/// Blad operacji na drzewie (SimpleTreeNode).
/// </summary>
public class SimpleTreeException : Exception
{
    public SimpleTreeException(string message) : base(message)
    {
    }
}
