/*
 * A half-transparent red, always-on-top tool window that records a capture region. Each move or
 * resize writes its position or size into the owner form's main fields, or its sub fields while
 * owner.m_tgl_sub is set; m_tgl_sub is checked at each event. The same values are saved through
 * owner.reg, with "_sub" added to the value names for the sub region.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Skill_cooltime
{
    // The region window F10 shows and hides: moving or resizing it sets the owner's
    // capture region (the sub one while the sub target is selected) and saves it.
    public class CaptureForm : Form
    {
        private readonly Form1 owner;

        public CaptureForm(Form1 owner)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            BackColor = Color.Red;
            Opacity = 0.5;
            TopMost = true;
            ShowInTaskbar = false;
            Text = "F10";
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            // Moves while the window is hidden are ignored, so only changes made while it is shown
            // reach the owner and the registry.
            if (!Visible)
                return;
            string sub = owner.m_tgl_sub ? "_sub" : "";
            if (owner.m_tgl_sub)
                owner.m_SkillRange_Loacation_sub = Location;
            else
                owner.m_SkillRange_Loacation = Location;
            // Without owner.reg only the owner's fields change, and the region is not saved.
            if (owner.reg != null)
            {
                owner.reg.SetValue("SkillRange_Loacation_X" + sub, Location.X.ToString());
                owner.reg.SetValue("SkillRange_Loacation_Y" + sub, Location.Y.ToString());
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!Visible)
                return;
            // The suffix picks the registry names: "SkillRange_Width" or "SkillRange_Width_sub".
            string sub = owner.m_tgl_sub ? "_sub" : "";
            if (owner.m_tgl_sub)
            {
                owner.m_SkillRange_Width_sub = Width;
                owner.m_SkillRange_Height_sub = Height;
            }
            else
            {
                owner.m_SkillRange_Width = Width;
                owner.m_SkillRange_Height = Height;
            }
            if (owner.reg != null)
            {
                // Width and Height are the form's outer size, tool-window border included, stored
                // as text.
                owner.reg.SetValue("SkillRange_Width" + sub, Width.ToString());
                owner.reg.SetValue("SkillRange_Height" + sub, Height.ToString());
            }
        }
    }
}
