/*
 * Supplies commonly used variable names as const strings, each value spelled exactly like its
 * identifier, so callers refer to a name by symbol instead of by literal.
 */
namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Contains string constants which represent commonly used variable names.
    /// </summary>
    public static class VariableNames
    {
        /// <summary>
        /// Because these are const, each value is copied into callers when they compile, so a
        /// changed value reaches a caller only after that caller is rebuilt.
        /// </summary>
        public const string RELNO = "RELNO";
        public const string BLDNO = "BLDNO";
        public const string EXECUSER = "EXECUSER";
        public const string PREVRELNO = "PREVRELNO";
        public const string PREVBLDNO = "PREVBLDNO";
        public const string LASTBLDNO = "LASTBLDNO";
        /// <summary>
        /// DATE, DATE1 and DATE2 are three independent names, and nothing in this class relates
        /// their values.
        /// </summary>
        public const string DATE1 = "DATE1";
        public const string DATE2 = "DATE2";
        public const string DATE = "DATE";
        /// <summary>
        /// The REF names form a separate set beside RELNO, BLDNO, APPID and APPNAME, and each one
        /// is its own string.
        /// </summary>
        public const string REFRELNO = "REFRELNO";
        public const string REFBLDNO = "REFBLDNO";
        public const string REFRELNAME = "REFRELNAME";
        public const string REFAPPNAME = "REFAPPNAME";
        public const string REFAPPID = "REFAPPID";
        public const string APPID = "APPID";
        public const string APPNAME = "APPNAME";
        public const string APPDESC = "APPDESC";
        public const string RELNAME = "RELNAME";
        public const string ENVID = "ENVID";
        public const string ENVNAME = "ENVNAME";
        public const string DEPID = "DEPID";
        public const string DEPNAME = "DEPNAME";
        public const string SRCDIR = "SRCDIR";
        public const string TRGTDIR = "TRGTDIR";
        public const string WRKDIR = "WRKDIR";
        public const string APPDIR = "APPDIR";
        public const string ROOTDIR = "ROOTDIR";
    }
}
