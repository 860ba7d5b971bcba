namespace FolderProtect
{
    /// <summary>
    /// Marks the main window of the program. The program calls none of its members, so it has none.
    /// </summary>
    public interface IMyFolderProtectCloseInterface
    {
    }
}
