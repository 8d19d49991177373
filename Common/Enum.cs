/*
 * Defines numbered codes for error kinds, log severities and log categories.
 */
namespace Common
{
    internal enum ErrTypes
    {
        Generic = 0,
        Security = 1,
        System = 2,
        Back = 3
    }

    /// <summary>
    /// SysInfo logs Information after a successful query and Error when one throws.
    /// </summary>
    internal enum LogTypes
    {
        Information = 0,
        Warning = 1,
        Error = 2
    }

    internal enum LogCategories
    {
        Application = 0,
        Security = 1,
        System = 2,
        Database = 3
    }


}
