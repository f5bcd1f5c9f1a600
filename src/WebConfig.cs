namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// The site's web.config that the retired "Hosted Locally" target read; nothing reads its
    /// contents now, only ImportSettings keeps the reference.
    /// </summary>
    public class WebConfig
    {
    }
}
