/*
 * Runs caller-supplied T-SQL against the company database after parsing and screening it, and
 * returns each result row as a JSON object. GetInternal and NetRS both read SQL text and
 * parameters from the shared Query.qpm and pass the text to VerifyTSqlQuery. They execute only
 * when that method has written a non-empty query into its ref argument. PostInternal and PostNetRS
 * first copy the "dto" request parameter into Query.qpm and then delegate. GetInternal reads
 * through a Conn data set and can wrap the query with Query.GenerateSelectQuery to get a row
 * count, while NetRS substitutes parameter values into the text and reads through the object from
 * Auth.NKernel.yeniNetRS.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.DB;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Client.Model.Custom;
using IxsaVo.Rest.Utils;
using IxsaVo50;

namespace IxsaVo.Rest.Dorlevel
{
    public class QueryBll : BaseBll<JObject>
    {
        /// <summary>
        /// Matched as case-insensitive substrings of the whole query text, not as parsed procedure
        /// names. For example, "exec dbo.p 'SP_CONFIGURE'" is refused because the literal contains
        /// a listed name.
        /// </summary>
        private readonly List<string> UnWantedExecCommand = new List<string>
                                                                {
                                                                    "xp_cmdshell",
                                                                    "sp_oacreate",
                                                                    "sp_oamethod",
                                                                    "xp_regread",
                                                                    "sp_configure",
                                                                    "sp_makewebtask",
                                                                    "sp_addsrvrolemember"
                                                                };

        public QueryBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Verifies Query.qpm.TSql, optionally wraps it in a generated count-plus-data query, runs
        /// it with the separate Query.qpm.Parameters, and turns the rows of the chosen table into
        /// JObjects.
        /// </summary>
        public TResult<List<JObject>> GetInternal()
        {

            // Oracle connections get an error before any parsing; the NetRS path has no such
            // check.
            if (Auth.DbType == JNVTTipi.Oracle)
            {
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ERROR_QUERY_EXECUTION, new Exception("Oracle not supported. Please use NetRS method for Oracle."));
            }

            string query = Query.qpm.TSql;
            string outQuery = "";
            bool isSelectQuery = true;
            var result = new List<JObject>();
            Conn c = null;
            bool generateSelectQuery = false;

            // strErr is used only when outQuery stays empty. VerifyTSqlQuery returns null on
            // success and fills outQuery only after a statement has passed its checks.
            string strErr = VerifyTSqlQuery(query, ref outQuery, out isSelectQuery);

            // Requires both a verified query and a custom parameter containing
            // GENERATE_SELECT_QUERY. The verified text becomes the derived table "(text) T ", and
            // the count query and main query are joined with ";" so that one call returns two
            // tables.
            if (outQuery.isAssigned() && GetGenerateSelectQueryParam())
            {
                generateSelectQuery = true;
                Query.GenerateSelectQuery(typeof(JObject), string.Format("({0}) T ", outQuery), false);
                outQuery = Query.LastCountQuery + ";" + Query.LastQuery;
            }


            // An empty outQuery means verification failed, so the verifier's message becomes the
            // exception text.
            if (outQuery.isNotAssigned())
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ERROR_QUERY_EXECUTION, new Exception(strErr));

            try
            {
                c = GetConnection();

                int count = 0;

                // Parameters go to the reader as separate values here, whereas NetRS pastes them
                // into the SQL text.
                using (var ds = c.ReadDataAsDS(outQuery, Query.qpm.Parameters))
                {
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dataTable;

                        dataTable = ds.Tables[0];

                        // Whenever two or more tables come back, whether or not the select was
                        // generated, the first is read as the count from cell [0][0] and rows come
                        // from the second. If that first table has no rows, Rows[0] throws and the
                        // catch returns an error.
                        if (ds.Tables.Count > 1)
                        {
                            count = Convert.ToInt32(dataTable.Rows[0][0]);
                            dataTable = ds.Tables[1];
                        }

                        JObject jo = null;

                        foreach (DataRow row in dataTable.Rows)
                        {
                            jo = new JObject();
                            foreach (DataColumn column in dataTable.Columns)
                            {
                                // Each column becomes a JSON property under its column name, in
                                // column order.
                                jo.Add(column.ColumnName, (row[column.ColumnName]).GetValue());
                            }

                            result.Add(jo);
                        }
                    }

                }

                // Only the generated-select path returns TSelectData, which carries the count and
                // Query.qpm along with the rows.
                if (generateSelectQuery)
                {
                    return new TSelectData<JObject>(result, Query.qpm, count);
                }
                else
                {
                    return new TResult<List<JObject>>(result);
                }

            }
            catch (Exception ex)
            {
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ERROR_QUERY_EXECUTION, ex);
            }
            finally
            {
                // c is still null if GetConnection threw, so it is disposed only when assigned.
                if (UtiliyExtentions.isAssigned(c))
                {
                    c.Dispose();
                }
            }
        }

        /// <summary>
        /// Overwrites the shared Query.qpm text and parameters with the posted "dto" values, so
        /// GetInternal then runs the posted query rather than anything from the query string.
        /// </summary>
        public TResult<List<JObject>> PostInternal()
        {
            if (Auth.DbType == JNVTTipi.Oracle)
            {
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ERROR_QUERY_EXECUTION, new Exception("Oracle not supported. Please use NetRS method for Oracle."));
            }

            QueryParam queryParam = Params.Get("dto");
            Query.qpm.TSql = queryParam.TSql;
            Query.qpm.Parameters = queryParam.Parameters;

            return GetInternal();
        }

        public TResult<List<JObject>> NetRS()
        {
            string query = Query.qpm.TSql;

            if (Query.qpm.Parameters.isAssigned())
            {
                foreach (var queryParam in Query.qpm.Parameters)
                {
                    query = query.Replace(queryParam.Name, queryParam.Value);
                }
            }

            string outQuery = "";
            bool isSelectQuery = true;

            var result = new List<JObject>();

            string strErr = VerifyTSqlQuery(query, ref outQuery, out isSelectQuery);
            if (outQuery.isNotAssigned())
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ERROR_QUERY_EXECUTION, new Exception(strErr));


            NetRS oNetRS = null;

            try
            {
                // The object is created per call and released in the finally block through
                // DisposeComObject, including when an exception occurs.
                oNetRS = Auth.NKernel.yeniNetRS(Auth.NSirket);
                oNetRS.Ac(outQuery);
                // Rows are read only when the last statement checked was classed as a select.
                // Otherwise the result is an empty list.
                if (isSelectQuery)
                {
                    JObject obj = null;
                    while (!oNetRS.EOF)
                    {
                        obj = new JObject();
                        int fieldCount = oNetRS.FieldCount;
                        for (int i = 0; i < fieldCount; i++)
                        {
                            // Every field is taken with AsString, so all JSON values here are
                            // strings, unlike GetInternal, which uses GetValue.
                            obj.Add(oNetRS.Fields(i).FieldName, oNetRS.Fields(i).AsString);
                        }
                        result.Add(obj);
                        oNetRS.SonrakiK();
                    }
                }
                return new TResult<List<JObject>>(result);
            }
            catch (Exception ex)
            {
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ERROR_QUERY_EXECUTION, ex);
            }
            finally
            {
                DisposeComObject(oNetRS);
            }
        }

        /// <summary>
        /// Copies the posted "dto" into Query.qpm as PostInternal does, then runs NetRS, so no
        /// Oracle check happens on this path.
        /// </summary>
        public TResult<List<JObject>> PostNetRS()
        {

            QueryParam queryParam = Params.Get("dto");
            Query.qpm.TSql = queryParam.TSql;
            Query.qpm.Parameters = queryParam.Parameters;
            return NetRS();
        }

        /// <summary>
        /// Returns null when the text is accepted, or an error string otherwise. The ref query
        /// receives the whole original text, not one statement, each time a statement passes.
        /// isSelectStatement ends up reflecting the last statement processed.
        /// </summary>
        public string VerifyTSqlQuery(string queryString, ref string query, out bool isSelectStatement)
        {
            isSelectStatement = false;

       
            // Passing false sets initialQuotedIdentifiers off, so double-quoted text parses as
            // string literals rather than identifiers.
            TSql110Parser tSql110Parser = new TSql110Parser(false);

            using (System.IO.StringReader dummyReader = new System.IO.StringReader(queryString))
            {
                // check for syntax errors
                IList<ParseError> errors = null;

                TSqlScript tSqlScript =
                    tSql110Parser.Parse(dummyReader, out errors) as TSqlScript;
                // Any parse error rejects the text before the structural checks run.
                if (errors.Count != 0)
                {                
                    return "errorTSQLParseFailure";
                }

                // check that the query like is a single sql query
                if (tSqlScript == null || tSqlScript.Batches.Count != 1 || tSqlScript.Batches[0] == null || tSqlScript.Batches[0].Statements.Count == 0)
                {              
                    // Text with GO separators yields several batches and is refused. So is text
                    // with no statements, such as an empty string or comments only.
                    return "errorTSQLParseOneStatement";
                }

                // inspect the statements of the sql query looking for banned select options
                foreach (TSqlStatement tSqlStatement in tSqlScript.Batches[0].Statements)
                {
                    // The visitor walks the whole script, not just the current statement, so any
                    // flagged fragment anywhere rejects the text.
                    QueryBlackListHelper.BlackListVisitor visitor = new QueryBlackListHelper.BlackListVisitor();
                    tSqlScript.Accept(visitor);
                    if (!String.IsNullOrEmpty(visitor.IsThereInvalidFragment()))
                        return "QueryHelper: Invalid statement";

                  

                    // if the statement isn't a select statement but a delete or an update
                    if (tSqlStatement is DataModificationStatement)
                    {
                        isSelectStatement = false;
                        // In ScriptDom, DataModificationStatement covers INSERT, UPDATE, DELETE
                        // and MERGE. IsValidDataModificationStatement does no checks and returns
                        // null, so these pass once the visitor accepts the script.
                        if (String.IsNullOrEmpty(IsValidDataModificationStatement(queryString, tSqlStatement, ref query, "")))
                            continue;
                        return "QueryHelper: not a valid data modification statement";
                    }

                    // EXEC is marked as a select so that NetRS reads its rows. It is allowed only
                    // when the RunExecQuery service parameter is on and the text contains no
                    // UnWantedExecCommand entry.
                    if (tSqlStatement is ExecuteStatement)
                    {
                        isSelectStatement = true;
                        if (ServiceParamManager.Self.Param.RunExecQuery)
                        {
                            string queryStringUpper = queryString.ToUpper();
                            foreach (string unwanted in UnWantedExecCommand)
                            {
                                if (queryStringUpper.Contains(unwanted.ToUpper()))
                                {
                                    return "QueryHelper: Critical Exec Method not allowed.";
                                }
                            }
                            query = queryString;
                            continue;
                        }
                        return "QueryHelper: Exec Method not allowed.";

                    }


                    // IF blocks and the DDL types from IsDDLStatement are accepted only for
                    // trusted callers. For anyone else they fall to the else branch and fail,
                    // because they are not SelectStatement.
                    if (Auth.IsTrusted && tSqlStatement is IfStatement)
                    {
                        isSelectStatement = true;

                        string queryStringUpper = queryString.ToUpper();
                        foreach (string unwanted in UnWantedExecCommand)
                        {
                            if (queryStringUpper.Contains(unwanted.ToUpper()))
                            {
                                return "QueryHelper: Critical Exec Method not allowed.";
                            }
                        }
                        query = queryString;
                    }else if (Auth.IsTrusted && IsDDLStatement(tSqlStatement))
                    {
                        isSelectStatement = false;
                        query = queryString;
                    }
                    else
                    {
                        isSelectStatement = true;
                        if (String.IsNullOrEmpty(IsValidSelectStatement(queryString, tSqlStatement, ref query, "")))
                            continue;

                        return "QueryHelper: not a valid data select statement";
                    }

                }
            }

            return null;
        }

        /// <summary>
        /// Matches only the listed statement types. DropObjectsStatement is the ScriptDom base for
        /// DROP TABLE, VIEW, PROCEDURE and similar. CREATE INDEX, CREATE VIEW and CREATE PROCEDURE
        /// are not listed, so they fall through to the select check.
        /// </summary>
        private bool IsDDLStatement(TSqlStatement statement)
        {
            return statement is AlterDatabaseStatement ||
                   statement is AlterTableStatement ||

                   statement is CreateDefaultStatement ||
                   statement is CreateFullTextIndexStatement ||
                   statement is CreateFullTextStopListStatement ||                
                   statement is CreateTableStatement ||
                   statement is CreateTypeStatement ||

                   statement is DropIndexStatement ||
                   statement is DropMasterKeyStatement ||
                   statement is DropObjectsStatement ||
                   statement is DropTypeStatement ||

                   statement is TruncateTableStatement;
        }

        /// <summary>
        /// Accepts a plain SELECT and copies the whole text into queryString. For example, "select
        /// * into #t from x" has a non-null Into and is refused. The caller checks only that the
        /// result is null or empty, so this message text is not returned.
        /// </summary>
        private string IsValidSelectStatement(string mainQuery, TSqlStatement statement, ref string queryString, string langCode)
        {
            SelectStatement sStatement = statement as SelectStatement;
            if (sStatement == null)
            {                            
                return "QueryHelper: not a select statement";
            }

            if (sStatement.ComputeClauses.Count != 0 || sStatement.Into != null)
            {
                return "QueryHelper: we do not allow select into statements or compute clauses in select => computeClausesCount:" +
                       sStatement.ComputeClauses.Count;
            }

            queryString = mainQuery;
            return null;
        }

        /// <summary>
        /// Any OFFSET clause is refused; only a missing clause passes.
        /// </summary>
        private static string IsValidOffsetClause(OffsetClause offsetClause, string langCode)
        {
            if (offsetClause == null)
                return null;

            return "QueryHelper: 'OFFSET' clause is not allowed";
        }

        /// <summary>
        /// Any FOR clause, such as FOR XML or FOR BROWSE, is refused; only a missing clause passes.
        /// </summary>
        private string IsValidForClause(ForClause forClause, string langCode)
        {
            if (forClause == null)
                return null;

            return "QueryHelper: 'FOR' clause is not allowed";
        }


        /// <summary>
        /// Accepts every DISTINCT or ALL filter, including a null one.
        /// </summary>
        private string IsValidUniqueFilter(UniqueRowFilter uniqueRowFilter, string langCode)
        {
            return null;        
        }

        /// <summary>
        /// Accepts every TOP filter, including a null one.
        /// </summary>
        private string IsValidTopFilter(TopRowFilter topRowFilter, string langCode)
        {
            return null;      
        }

        /// <summary>
        /// Regenerates tokens from the parsed ORDER BY fragment and refuses it on any SELECT, WHERE
        /// or FROM token, or on any token type not in QueryWhiteListTokens. A null clause passes.
        /// </summary>
        private string IsValidOrderByClause(OrderByClause orderByClause, string langCode)
        {
            string message = null;

            if (orderByClause != null)
            {
                SqlScriptGeneratorOptions scriptGenerationOptions = new SqlScriptGeneratorOptions();
                scriptGenerationOptions.MultilineInsertSourcesList = true;
                scriptGenerationOptions.MultilineInsertTargetsList = true;
                scriptGenerationOptions.MultilineSelectElementsList = true;
                scriptGenerationOptions.MultilineSetClauseItems = true;
                scriptGenerationOptions.MultilineViewColumnsList = true;
                scriptGenerationOptions.MultilineWherePredicatesList = true;


                // The generator rebuilds tokens from the syntax tree, so comments and spacing from
                // the original text are not what gets checked.
                IEnumerable<TSqlParserToken> tokens = new Sql110ScriptGenerator(scriptGenerationOptions).GenerateTokens(orderByClause);

                foreach (TSqlParserToken token in tokens)
                {

                    if (token.TokenType == TSqlTokenType.Select || token.TokenType == TSqlTokenType.Where ||
                        token.TokenType == TSqlTokenType.From ||
                        !Enum.IsDefined(typeof(QueryWhiteListTokens), (int)token.TokenType))
                    {
                        return "QueryHelper: not allowed in order by clause => " + message;
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Same token screening as ORDER BY, applied to the GROUP BY fragment. A null clause
        /// passes.
        /// </summary>
        private string IsValidGroupByClause(GroupByClause groupByClause, string langCode)
        {
            string message = null;

            if (groupByClause != null)
            {
                SqlScriptGeneratorOptions scriptGenerationOptions = new SqlScriptGeneratorOptions();
                scriptGenerationOptions.MultilineInsertSourcesList = true;
                scriptGenerationOptions.MultilineInsertTargetsList = true;
                scriptGenerationOptions.MultilineSelectElementsList = true;
                scriptGenerationOptions.MultilineSetClauseItems = true;
                scriptGenerationOptions.MultilineViewColumnsList = true;
                scriptGenerationOptions.MultilineWherePredicatesList = true;


                IEnumerable<TSqlParserToken> tokens = new Sql110ScriptGenerator(scriptGenerationOptions).GenerateTokens(groupByClause);

                foreach (TSqlParserToken token in tokens)
                {
                    if (token.TokenType == TSqlTokenType.Select || token.TokenType == TSqlTokenType.Where ||
                        token.TokenType == TSqlTokenType.From ||
                        !Enum.IsDefined(typeof(QueryWhiteListTokens), (int)token.TokenType))
                    {
                        return "QueryHelper: not allowed in group by clause => " + message;
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Only the whitelist applies here. SELECT and FROM tokens from a subquery are refused only
        /// if QueryWhiteListTokens lacks them.
        /// </summary>
        private string IsValidWhereClause(WhereClause whereClause, string langCode)
        {
            string message = null;

            if (whereClause != null)
            {
                SqlScriptGeneratorOptions scriptGenerationOptions = new SqlScriptGeneratorOptions();
                scriptGenerationOptions.MultilineInsertSourcesList = true;
                scriptGenerationOptions.MultilineInsertTargetsList = true;
                scriptGenerationOptions.MultilineSelectElementsList = true;
                scriptGenerationOptions.MultilineSetClauseItems = true;
                scriptGenerationOptions.MultilineViewColumnsList = true;
                scriptGenerationOptions.MultilineWherePredicatesList = true;


                IEnumerable<TSqlParserToken> tokens = new Sql110ScriptGenerator(scriptGenerationOptions).GenerateTokens(whereClause);

                foreach (TSqlParserToken token in tokens)
                {
                    if (!Enum.IsDefined(typeof(QueryWhiteListTokens), (int)token.TokenType))
                    {
                        return "QueryHelper: not allowed in where clause => " + message;
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Any HAVING clause is refused; only a missing clause passes.
        /// </summary>
        private string IsValidHavingClause(HavingClause havingClause, string langCode)
        {
            if (havingClause == null)
                return null;

            return "QueryHelper: 'HAVING' clause is not allowed";
        }

        /// <summary>
        /// Requires exactly one top-level table reference. For example, "from a, b" has two and is
        /// refused, while "a join b" counts as one.
        /// </summary>
        private string IsValidFromClause(FromClause fromClause, string langCode)
        {
            if (UtiliyExtentions.isNotAssigned(fromClause))
                return null;

            bool canHaveJoins = true;
            string message = null;

            SqlScriptGeneratorOptions scriptGenerationOptions = new SqlScriptGeneratorOptions();
            scriptGenerationOptions.MultilineInsertSourcesList = true;
            scriptGenerationOptions.MultilineInsertTargetsList = true;
            scriptGenerationOptions.MultilineSelectElementsList = true;
            scriptGenerationOptions.MultilineSetClauseItems = true;
            scriptGenerationOptions.MultilineViewColumnsList = true;
            scriptGenerationOptions.MultilineWherePredicatesList = true;

            Sql110ScriptGenerator gen = new Sql110ScriptGenerator(scriptGenerationOptions);

            IEnumerable<TSqlParserToken> tokens = gen.GenerateTokens(fromClause);

            if (fromClause.TableReferences.Count != 1)
                return "QueryHelper: can specify only 1 table to select from";

            TableReference tableReference = fromClause.TableReferences[0];

            // check for joins
            if (!canHaveJoins && tableReference is JoinTableReference)
            {
                return "QueryHelper: joins are not allowed";
            }

            // Exact type comparison, so only the ODBC {oj ...} join form is refused here, not
            // derived types.
            if (typeof(OdbcQualifiedJoinTableReference) == tableReference.GetType())
            {

                return "QueryHelper: joins are not allowed";
            }

            return message;
        }

        private string AreValidSelectElements(IList<SelectElement> selectElements, string langCode)
        {
            string errorMessage = null;

            for (int i = 0; i < selectElements.Count && errorMessage == null; i++)
            {
                SelectElement elem = selectElements[i];

                if (elem is SelectStarExpression)
                    continue;
                SelectScalarExpression scalarSelect = elem as SelectScalarExpression;
                if (scalarSelect == null)
                {
                    errorMessage = "errorTSQLParseNotValidSelect";
                    break;
                }

                errorMessage = IsValidSelectElement(scalarSelect, langCode);
            }
            return errorMessage;
        }

        private string IsValidSelectElement(SelectScalarExpression scalarSelect, string langCode)
        {
            return null;
        }

        /// <summary>
        /// Runs no checks: it copies the full text into queryString and reports success.
        /// </summary>
        private string IsValidDataModificationStatement(string mainQuery, TSqlStatement statement, ref string queryString, string langCode)
        {
            queryString = mainQuery;
            return null;
        }

        /// <summary>
        /// True when any custom parameter, upper-cased, contains GENERATE_SELECT_QUERY. For
        /// example, "generate_select_query=1" matches. No custom parameters yields false.
        /// </summary>
        private bool GetGenerateSelectQueryParam()
        {
            if (Query.qpm.CustomParam.isAssigned())
            {
                return Query.qpm.CustomParam.Any(x => x.ToUpper().Contains("GENERATE_SELECT_QUERY"));
            }
            return false;
        }
    }
}
