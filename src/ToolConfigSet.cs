/*
 * Edits are held on the form's colour panels and in a private copy of the line colours, and none
 * of them reach AppCommon until OKButton_Click parses both limits, copies every value back and
 * calls AppCommon.SetSystemInfo, so closing the form any other way leaves AppCommon as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RecorderManager
{
    /// <summary>系统设置: the chart's text, background and line colours and its Y scale.</summary>
    public partial class ToolConfigSet : Form
    {
        // The line colours being edited; they reach AppCommon only on 确定.
        private int[] m_LineColor = (int[])AppCommon.m_LineColor.Clone();

        public ToolConfigSet()
        {
            InitializeComponent();
            TextColorBox.BackColor = Color.FromArgb(AppCommon.m_TextColor);
            BackColorBox.BackColor = Color.FromArgb(AppCommon.CColor);
            // Shows entry 0, which is channel 1 under the Value - 1 mapping the Channel handlers
            // use.
            LineColorBox.BackColor = Color.FromArgb(m_LineColor[0]);
            AutoScaleCheck.Checked = AppCommon.m_AutoScaleSize != 0;
            MaxValue.Text = AppCommon.m_MaxValue.ToString();
            MinValue.Text = AppCommon.m_MinValue.ToString();
        }

        #region 颜色设置
        /// <summary>
        /// Returns true only when the user confirms the dialog; the panel's BackColor is then the
        /// value that OKButton_Click reads back.
        /// </summary>
        private bool PickColor(Panel box)
        {
            colorDialog1.Color = box.BackColor;
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return false;
            box.BackColor = colorDialog1.Color;
            return true;
        }

        private void TextColorButton_Click(object sender, EventArgs e)
        {
            PickColor(TextColorBox);
        }

        private void BackColorButton_Click(object sender, EventArgs e)
        {
            PickColor(BackColorBox);
        }

        private void LineColorButton_Click(object sender, EventArgs e)
        {
            // Channel is 1-based, so a Channel value of 3 stores the picked colour in
            // m_LineColor[2].
            if (PickColor(LineColorBox))
                m_LineColor[(int)Channel.Value - 1] = LineColorBox.BackColor.ToArgb();
        }

        private void Channel_ValueChanged(object sender, EventArgs e)
        {
            LineColorBox.BackColor = Color.FromArgb(m_LineColor[(int)Channel.Value - 1]);
        }
        #endregion

        private void OKButton_Click(object sender, EventArgs e)
        {
            float max, min;
            // Both limits must parse before anything is saved, so a bad entry keeps the form open
            // with every setting unchanged.
            if (!float.TryParse(MaxValue.Text, out max) || !float.TryParse(MinValue.Text, out min))
            {
                MessageBox.Show("最大值和最小值必须是数字!", "提示!");
                return;
            }
            AppCommon.m_TextColor = TextColorBox.BackColor.ToArgb();
            AppCommon.CColor = BackColorBox.BackColor.ToArgb();
            // CopyTo fills the existing AppCommon array in place rather than replacing it, so
            // every holder of that array sees the new colours.
            m_LineColor.CopyTo(AppCommon.m_LineColor, 0);
            AppCommon.m_AutoScaleSize = AutoScaleCheck.Checked ? 1 : 0;
            AppCommon.m_MaxValue = max;
            AppCommon.m_MinValue = min;
            AppCommon.SetSystemInfo();
            // Setting DialogResult on a modal form closes it and hands OK back to ShowDialog's
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
