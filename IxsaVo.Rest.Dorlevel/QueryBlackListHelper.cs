using System;
using System.Collections.Generic;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace IxsaVo.Rest.Dorlevel
{
    public static class QueryBlackListHelper
    {
        /// <summary>
        /// Walks a script and notes the first fragment the service must not run: a call of an
        /// unwanted system procedure (wherever it stands, e.g. inside an IF), a read of another
        /// server or file (OPENROWSET, OPENQUERY, OPENDATASOURCE), SHUTDOWN or RECONFIGURE.
        /// </summary>
        public class BlackListVisitor : TSqlFragmentVisitor
        {
            private static readonly HashSet<string> UnwantedProcedures = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                "xp_cmdshell", "sp_oacreate", "sp_oamethod", "xp_regread", "sp_configure", "sp_makewebtask", "sp_addsrvrolemember"
            };

            private string invalidFragment;

            /// <summary>
            /// What was found; null when the script holds none of it.
            /// </summary>
            public string IsThereInvalidFragment()
            {
                return invalidFragment;
            }

            private void Found(string fragment)
            {
                invalidFragment = invalidFragment ?? fragment;
            }

            public override void Visit(ProcedureReference node)
            {
                var name = node.Name?.BaseIdentifier?.Value;
                if (name != null && UnwantedProcedures.Contains(name))
                    Found(name);
            }

            public override void Visit(OpenRowsetTableReference node) => Found("OPENROWSET");

            public override void Visit(InternalOpenRowset node) => Found("OPENROWSET");

            public override void Visit(OpenQueryTableReference node) => Found("OPENQUERY");

            public override void Visit(AdHocTableReference node) => Found("OPENDATASOURCE");

            public override void Visit(ShutdownStatement node) => Found("SHUTDOWN");

            public override void Visit(ReconfigureStatement node) => Found("RECONFIGURE");
        }
    }
}
