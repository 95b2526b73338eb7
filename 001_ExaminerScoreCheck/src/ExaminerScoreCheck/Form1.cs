/*
 * Empty form whose constructor only runs the designer-generated InitializeComponent setup.
 */
using System.Windows.Forms;

namespace ExaminerScoreCheck
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
