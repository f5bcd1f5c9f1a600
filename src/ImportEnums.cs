namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Each member has the number of its match in the service's ServiceResultStatus.
    /// </summary>
    public enum ImportResultStatus
    {
        Unknown = 0,
        Inserted = 1,
        Updated = 2,
        Disabled = 3,
        Error = 4
    }

    public enum ImportType
    {
        UserAccount = 0,
        PractitionerDetail = 1
    }
}
