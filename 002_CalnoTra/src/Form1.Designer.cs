namespace CalnoTra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
    private void vButton18_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        System.Windows.Forms.DialogResult dialogResult2 = System.Windows.Forms.MessageBox.Show("Do you want to delete selected effect", "Solronex -Lite-", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
        if (dialogResult2 == System.Windows.Forms.DialogResult.Yes)
        {
            if (listBox3.SelectedIndex > 9)
            {
                string path2 = System.Windows.Forms.Application.StartupPath + @"\Effect\" + listBox3.SelectedItem.ToString() + ".pelb";
                System.IO.File.Delete(path2);
                listBox3.Items.RemoveAt(listBox3.SelectedIndex);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Selected System Effect", "Solronex -Lite-", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
    protected override void Dispose(bool disposing)
    {
            if (disposing && (components != null))
            {
                components.Dispose();
                FlushMemory();
            }
            System.GC.SuppressFinalize(this);
            FlushMemory();
            base.Dispose(disposing);
        }
    }
}
