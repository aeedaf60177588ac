namespace Skill_cooltime
{
    // The sub viewer window: moves only while the sub viewer is unlocked.
    public class ResizeViewForm_sub : ResizeViewForm
    {
        public ResizeViewForm_sub(Form1 owner) : base(owner)
        {
        }

        protected override bool IsMovable => owner.m_ismove_sub;
    }
}
