namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// One field mapping of a source config: Name is the source column (or attribute) it reads,
    /// or, when IsConstant, the fixed value itself.
    /// </summary>
    public class FieldInfo
    {
        public string Name { get; set; }

        public bool IsConstant { get; set; }

        public bool HasValue => !string.IsNullOrEmpty(Name);
    }
}
