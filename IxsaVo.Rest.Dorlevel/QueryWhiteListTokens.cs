/*
 * Names the only T-SQL token kinds a clause checked token by token may hold; any other ScriptDom
 * token type, such as a semicolon or the SELECT keyword, has no member here.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace IxsaVo.Rest.Dorlevel
{
    /// <summary>
    /// The tokens a clause checked token by token may hold: names, literals, operators and the
    /// words of simple conditions and orderings. The values are those of TSqlTokenType.
    /// </summary>
    public enum QueryWhiteListTokens
    {
        /// <summary>
        /// Each member has the same number as its TSqlTokenType, so a value casts between the two
        /// types with no lookup table.
        /// </summary>
        Identifier = TSqlTokenType.Identifier,
        QuotedIdentifier = TSqlTokenType.QuotedIdentifier,
        Variable = TSqlTokenType.Variable,
        Integer = TSqlTokenType.Integer,
        Numeric = TSqlTokenType.Numeric,
        Real = TSqlTokenType.Real,
        AsciiStringLiteral = TSqlTokenType.AsciiStringLiteral,
        UnicodeStringLiteral = TSqlTokenType.UnicodeStringLiteral,
        /// <summary>
        /// WhiteSpace has to be allowed, because the spaces between words are tokens and are
        /// checked too.
        /// </summary>
        WhiteSpace = TSqlTokenType.WhiteSpace,
        Dot = TSqlTokenType.Dot,
        Comma = TSqlTokenType.Comma,
        LeftParenthesis = TSqlTokenType.LeftParenthesis,
        RightParenthesis = TSqlTokenType.RightParenthesis,
        EqualsSign = TSqlTokenType.EqualsSign,
        LessThan = TSqlTokenType.LessThan,
        GreaterThan = TSqlTokenType.GreaterThan,
        Bang = TSqlTokenType.Bang,
        Plus = TSqlTokenType.Plus,
        Minus = TSqlTokenType.Minus,
        Star = TSqlTokenType.Star,
        Divide = TSqlTokenType.Divide,
        And = TSqlTokenType.And,
        Or = TSqlTokenType.Or,
        Not = TSqlTokenType.Not,
        Like = TSqlTokenType.Like,
        In = TSqlTokenType.In,
        Is = TSqlTokenType.Is,
        Null = TSqlTokenType.Null,
        Between = TSqlTokenType.Between,
        /// <summary>
        /// Asc and Desc let ordering clauses such as "NAME DESC" through.
        /// </summary>
        Asc = TSqlTokenType.Asc,
        Desc = TSqlTokenType.Desc
    }
}
