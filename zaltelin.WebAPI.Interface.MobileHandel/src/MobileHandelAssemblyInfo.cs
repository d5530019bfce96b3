using System;

internal class MobileHandelAssemblyInfo
{
    internal const string ModuleVersionString = "26.40.1.4";
    static Guid moduleGuid;
    public static Guid ModuleGuid => (moduleGuid != Guid.Empty) ? moduleGuid : (moduleGuid = new Guid("4656789C-A565-4390-B7AF-AE6C2F6AEF15"));

    static Version moduleVersion;
    public static Version ModuleVersion => moduleVersion ?? (moduleVersion = new Version(ModuleVersionString));

    static Version androidMinimumVersion;
    public static Version AndroidMinimumVersion => androidMinimumVersion ?? (androidMinimumVersion = new Version(26, 40, 1, 1));
    static Version androidCurrentVersion;
    public static Version AndroidCurrentVersion => androidCurrentVersion ?? (androidCurrentVersion = new Version(26, 40, 1, 4));
    public static int AndroidMinimumBuildVersion = 166;
    public static int AndroidCurrentBuildVersion = 169;

    static Version hmfErpVersion;
    public static Version HmfErpVersion => hmfErpVersion ?? (hmfErpVersion = new Version(26, 40, 1, 0));

    static Version hmfVersion;
    public static Version HmfVersion => hmfVersion ?? (hmfVersion = new Version(26, 40, 1, 1));

    static Version webAPIVersion;
    public static Version WebAPIVersion => webAPIVersion ?? (webAPIVersion = new Version(26, 40, 1, 0));

    public static string ModuleName => "Mobilny Handel";
    public static string ModuleDescription => "Moduł mobilnego handlu";
    public static string ApplicationCode => "SH20";
    public static string LicenceKey => "LicenceKey";
    public static int ApplicationVersion => 8;
}
