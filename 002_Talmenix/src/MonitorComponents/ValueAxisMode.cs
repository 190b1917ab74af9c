namespace MonitorComponents{
    /// <summary>
    /// 坐标轴数值范围模式.
    /// </summary>
    public enum ValueAxisMode{
        /// <summary>
        /// 固定.
        /// </summary>
        Fixed,

        /// <summary>
        /// 扩张.
        /// </summary>
        Expansive,

        /// <summary>
        /// 由数据自己决定最大值边界.
        /// </summary>
        Adaptive
    }
}
