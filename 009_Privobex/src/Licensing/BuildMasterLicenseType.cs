namespace Privobex.Licensing
{
    public enum BuildMasterLicenseType
    {
        Free,
        Professional
    }
}
