// Stand-in for ControlExs.QQRadioButton (third-party skin library, not served by any registry):
// the skinned RadioButton; the RadioButton does the work.
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>
    /// 单选按钮
    /// </summary>
    public class QQRadioButton : RadioButton
    {
        public QQRadioButton()
        {
            //皮肤控件自己绘制文字：System样式下Mono绘制的文字不会因控件高度（16）小于9pt字体的行高而整行消失
            FlatStyle = FlatStyle.System;
        }
    }
}
