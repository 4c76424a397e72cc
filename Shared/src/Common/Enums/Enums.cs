/*
 * Declares the application kinds and runtime environments as enums with explicit numeric values.
 */
namespace Shared.Common.Enums;

public enum ApplicationType
{
    Backoffice = 0,
    BarnEntry = 1,
    PrintServer = 2,
    Server = 3
}

public enum RuntimeEnvironment
{
    Development = 0,
    Production = 1
}
