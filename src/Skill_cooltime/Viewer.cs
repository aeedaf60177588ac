using System.Windows.Forms;

namespace Skill_cooltime
{
    // Only what the unwired Form1.button1_Click needs: a window it can show.
    public class Viewer : Form
    {
    }
}
