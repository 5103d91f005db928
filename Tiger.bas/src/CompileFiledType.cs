/*
 * Separates simple fields from collection fields; Int is an alias that shares Simple's value.
 */
namespace Tiger.bas{
    /// <summary>
    /// 结构的字段类型
    /// </summary>
    public enum CompileFiledType{
        Simple,
        Collection,
        Int = Simple,
    }
}
