namespace Tiger.bas
{
    /// <summary>
    /// 同步类型定义
    /// </summary>
  public  enum SyncType
    {
        /// <summary>
        /// 同步简单参数
        /// </summary>
        SimpleObj,
        /// <summary>
        /// 同步复杂参数
        /// </summary>
        ComplexObj,
        /// <summary>
        /// 同步简单集合类型
        /// </summary>
        SimpleCollection,
        /// <summary>
        /// 同步复杂集合类型
        /// </summary>
        ComplexCollection,
        /// <summary>
        /// 不必要同步
        /// </summary>
        None,
    }
}
