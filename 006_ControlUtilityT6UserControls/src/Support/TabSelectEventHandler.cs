namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Tab页选择完成事件
    /// </summary>
    public delegate void TabSelectEventHandler(object sender, TabSelectEventArgs e);
}
