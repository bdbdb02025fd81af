using System;

namespace StartMenuSorter
{
    /// <summary>
    /// The base class of FolderRule and LinkRule.
    /// </summary>
    public class Rule
    {
    }
}
