using System.Collections.Generic;
using System.Linq;
using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 下拉框
    /// </summary>
    public class ComboBoxEx : DSkinComboBox
    {
        /// <summary>
        /// 提示文字 shown while nothing is chosen, and 默认文字; kept as values.
        /// </summary>
        public string PlaceHolder { get; set; }

        public string DefaultText { get; set; }

        /// <summary>
        /// 设置列表: the list becomes these items, unless it holds them already (the selection then stays).
        /// </summary>
        public void AddRange(List<string> items)
        {
            if (Items.Cast<object>().Select(i => i.ToString()).SequenceEqual(items))
            {
                return;
            }
            Items.Clear();
            Items.AddRange(items.ToArray());
        }
    }
}
