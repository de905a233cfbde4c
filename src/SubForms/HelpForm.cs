namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// ヘルプ: the Help tile shows the version information of VersionForm.
    /// </summary>
    internal class HelpForm : VersionForm
    {
    }
}
