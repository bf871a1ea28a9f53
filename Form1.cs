/*
 * Shows a window with two drop-down lists, filled from every SortOption and OrderOption value,
 * above a list of the file names in the folder held by Program.g_strUsbDisk. Each change of either
 * selection reruns ShowFiles, which clears the list and refills it in the order a SortFile
 * comparer builds from both selections.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace demo20
{
    public class Form1 : Form
    {
        internal ComboBox cmbSort = new ComboBox();
        internal ComboBox cmbOrder = new ComboBox();
        internal ListBox lstFile = new ListBox();

        public Form1()
        {
            Text = "高拍仪";
            foreach (object o in Enum.GetValues(typeof(SortOption))) cmbSort.Items.Add(o);
            foreach (object o in Enum.GetValues(typeof(OrderOption))) cmbOrder.Items.Add(o);
            foreach (ComboBox cmb in new ComboBox[] { cmbSort, cmbOrder })
            {
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Dock = DockStyle.Top;
                // Both lists get a selection before ShowFiles first runs, because it casts
                // SelectedItem to the enums. The handler is attached afterwards, so setting the
                // index here triggers no listing.
                cmb.SelectedIndex = 0;
                cmb.SelectedIndexChanged += delegate { ShowFiles(); };
            }
            lstFile.Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { lstFile, cmbOrder, cmbSort });
            if (!Directory.Exists(Program.g_strUsbDisk))
            {
                new CardReader.MessageDisplay().ShowMessage("文件夹不存在：" + Program.g_strUsbDisk);
            }
            ShowFiles();
        }

        /// <summary>
        /// 按所选字段和顺序列出文件夹中的文件名
        /// </summary>
        private void ShowFiles()
        {
            lstFile.Items.Clear();
            // A missing folder leaves the list empty instead of letting GetFiles throw.
            if (!Directory.Exists(Program.g_strUsbDisk))
            {
                return;
            }
            FileInfo[] files = new DirectoryInfo(Program.g_strUsbDisk).GetFiles();
            Array.Sort(files, new SortFile((SortOption)cmbSort.SelectedItem, (OrderOption)cmbOrder.SelectedItem));
            foreach (FileInfo f in files)
            {
                lstFile.Items.Add(f.Name);
            }
        }
    }
}
