namespace MBx380.DependencyServices
{
    /// <summary>
    /// The app's version; the platform head registers the implementation in DependencyService.
    /// </summary>
    public interface IAppVersionAndBuild
    {
        string GetVersionNumber();
    }
}
