/*
 * Feature levels, declared from Disabled (0) up to HighlyExperimental (3).
 */
namespace Privobex.BuildMaster.Features
{
    public enum FeatureLevels
    {
        Disabled, 
        Standard, 
        Advanced, 
        HighlyExperimental
    }
}
