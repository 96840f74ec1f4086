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
            //System样式：Mono在16像素高的控件中也绘制出9pt字体的文字
            FlatStyle = FlatStyle.System;
        }
    }
}
