namespace Privobex.BuildMaster.Data
{
    public interface IApiKeyData
    {
        int ApiKey_Id { get; }
        string ApiKey_Text { get; }
        string ApiKey_Description { get; }
        string ApiKey_Configuration { get; }
    }
}
