/*
 * Contract to check a username and password pair and to set a user's password.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Directory
{
    public interface IAuthenticator
    {
        bool ValidateUser(string username, string password);
        void SetUserPassword(string username, string password);
    }
}
