namespace ELBETEC {
    using System.Collections;
    using System.Windows.Forms;


    public partial class details : Form
    {
        public details()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows each entry of the list, one a line.
        /// </summary>
        public void display(ArrayList list)
        {
            lbDetails.Items.AddRange(list.ToArray());
        }
    }
}
