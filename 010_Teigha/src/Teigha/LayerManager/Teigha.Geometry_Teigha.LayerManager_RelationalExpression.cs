/*
 * Holds a variable and a constant, both strings, as a fixed pair: the internal constructor sets
 * them once and the two properties only read them back, with no setters.
 */
namespace Teigha.LayerManager {
    using Teigha.Runtime;

    /// <summary>
/// Represents a relational filter which filters in/out layers whose property
/// values satisfy relational comparison with a constant value.
/// </summary>
    [Wrapper("AcLyRelExpr")]
public sealed class RelationalExpression
{
    private string m_constant;
    private string m_variable;

    /// <summary>
    /// Takes the variable first, then the constant.
    /// </summary>
    internal RelationalExpression(string var, string con)
    {
        this.m_variable = var;
        this.m_constant = con;
    }

    public string Constant
    {
        get
        {
            return this.m_constant;
        }
    }

    public string Variable
    {
        get
        {
            return this.m_variable;
        }
    }
}
}
