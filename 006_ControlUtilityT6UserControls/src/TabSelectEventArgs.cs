/*
 * Carries the index of the tab on which a selection finished; the constructor fixes the value and
 * SelectIndex exposes it read-only.
 */
using System;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Tab页选择完成事件参数
    /// </summary>
    public class TabSelectEventArgs : EventArgs
    {
        /// <summary>
        /// 在哪个Tab页上完成的选择动作
        /// </summary>
        private int selectIndex;

        /// <summary>
        /// 在哪个Tab页上完成的选择动作
        /// </summary>
        public int SelectIndex
        {
            get { return selectIndex; }
        }



        public TabSelectEventArgs(int selectIndex)
        {
            this.selectIndex = selectIndex;
        }

    }
}
