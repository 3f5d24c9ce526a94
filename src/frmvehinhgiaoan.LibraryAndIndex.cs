/*
 * Hosts an embedded Office viewer showing a PowerPoint presentation, along with an image library
 * list, a lesson list and a lesson index tree, all backed by OleDb tables read through strcon.
 * Drawings from the vector canvas or the graph plotter are saved as bitmaps in the startup folder
 * and inserted into the active slide through the objApp application object. Many handlers copy the
 * class, subject and topic combo texts into fields, construct and show a dialog modally, then
 * reload a list once it closes. Tree nodes carry string tags. AfterSelect copies the selected tag
 * into _CurrentID, and the edit and delete handlers dispatch on that field, so they act on
 * whichever node was last selected. Stored files are streamed out of blob columns in 4096-byte
 * chunks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace dohoagiaoan
{
	public partial class frmvehinhgiaoan : Form
	{
		/// <summary>
		/// Returns true only when the whole key value equals Return. Return combined with a
		/// modifier such as Shift carries extra flag bits, so it does not compare equal and gives
		/// false.
		/// </summary>
		public bool ExecuteDialogKey(Keys keyData)
		{
			Keys keys = keyData;
			if (keys == Keys.Return)
			{
				return true;
			}
			return false;
		}

		private void toolStripTonghop_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		/// <summary>
		/// Clears the tool combo, fills the form with the drawing group box and refreshes the list
		/// view before handing the tool combo, panel, exit button, picture box and tool strip to
		/// Processpublic.Dienkhienvacongcu.
		/// </summary>
		private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmb_congcuve.Text = "";
			cmb_congcuve.Refresh();
			groupBoxedraw.Dock = DockStyle.Fill;
			groupBoxedraw.Visible = true;
			hienlistview();
			Processpublic.Dienkhienvacongcu(cmb_congcuve, panel2, btt_Thoat, pictureBox_luvaocsdl, toolStrip3);
		}

		/// <summary>
		/// Inserts the file at the current selection's slide range, at left 150 and top 150 with a
		/// size of 500 by 350 (PowerPoint shape units are points). Every failure is caught and
		/// reported with the path: no active window, no selected slide, or an unreadable file.
		/// </summary>
		private void chenanh(string path)
		{
			try
			{
                ((PowerPoint._Application)objApp).ActiveWindow.Selection.SlideRange.Shapes.AddPicture(path, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150f, 150f, 500f, 350f);
			}
			catch
			{
				MessageBox.Show(path, "Không tình thấy ảnh");
			}
		}

		/// <summary>
		/// Exports the current drawing into the active slide in one of two ways, chosen by dothi.
		/// In graph mode the plotter bitmap is saved to tmp.bmp and inserted whole. Otherwise the
		/// vector canvas is saved to tmp.bmp, the Rectcut area is cropped into tmp1.Bmp and that
		/// crop is inserted.
		/// </summary>
		private void toolStripButton6_Click_1(object sender, EventArgs e)
		{
			string text = Application.StartupPath + "\\tmp.bmp";
			if (dothi)
			{
				An_vectShapes();
				expPlotter.Hide();
				expPlotter.Dock = DockStyle.Fill;
				groupBoxedraw.Dock = DockStyle.Fill;
				groupBoxedraw.Show();
				Bitmap bitmap = new Bitmap(expPlotter.Width, expPlotter.Height);
				// The bitmap used from here on is the one GetGraphBitmap returns, and it is what
				// gets written to tmp.bmp.
				bitmap = expPlotter.GetGraphBitmap();
				bitmap.Save(text);
                ((PowerPoint._Application)objApp).ActiveWindow.Selection.SlideRange.Shapes.AddPicture(text, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150f, 150f, 500f, 350f);
			}
			else
			{
				An_vectShapes();
				groupBoxedraw.Show();
				groupBoxedraw.Dock = DockStyle.Fill;
				expPlotter.Dock = DockStyle.Fill;
				groupBoxedraw.Dock = DockStyle.Fill;
				// Both export paths, here and in dlg_FileOk, call secondoPiano before saveBmp.
				vectShapes1.secondoPiano();
				vectShapes1.saveBmp(text);
				// Image.FromFile keeps tmp.bmp locked until the image is disposed in the finally
				// below.
				Image image = Image.FromFile(text, true);
				try
				{
					string text2 = Application.StartupPath + "\\tmp1.Bmp";
					// The crop is inset by 2 pixels on every side of Rectcut. A Rectcut width or
					// height of 4 or less makes this constructor throw, which sends control to the
					// catch and inserts the uncropped tmp.bmp instead.
					Bitmap bitmap2 = new Bitmap(Rectcut.width - 4, Rectcut.height - 4);
					Graphics graphics = Graphics.FromImage(bitmap2);
					graphics.Clear(Color.Transparent);
					// Worked example: with Rectcut at x 10, y 20, width 104 and height 84, the
					// source rectangle is (12, 22, 100, 80) and the target bitmap is 100 by 80.
					// The destination rectangle is 104 by 84, so the crop is scaled up by 1.04 and
					// its last 4 pixels on the right and bottom fall outside the bitmap.
					graphics.DrawImage(image, new Rectangle(0, 0, Rectcut.width, Rectcut.height), new Rectangle(Rectcut.xhcn + 2, Rectcut.yhcn + 2, Rectcut.width - 4, Rectcut.height - 4), GraphicsUnit.Pixel);
					bitmap2.Save(text2);
                    ((PowerPoint._Application)objApp).ActiveWindow.Selection.SlideRange.Shapes.AddPicture(text2, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150f, 150f, 500f, 350f);
				}
				catch (Exception)
				{
                    ((PowerPoint._Application)objApp).ActiveWindow.Selection.SlideRange.Shapes.AddPicture(text, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150f, 150f, 500f, 350f);
				}
				finally
				{
					image.Dispose();
				}
			}
		}

		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SaveOfficeFileDialog();
		}

		/// <summary>
		/// Any path passed here is ignored, because hamghidulieu resets its path argument before
		/// using it.
		/// </summary>
		private void saveToolStripButton_Click(object sender, EventArgs e)
		{
			string strFileName = "";
			SaveFileDialog hopsave = new SaveFileDialog();
			hamghidulieu(strFileName, hopsave);
		}

		/// <summary>
		/// Saves the viewer's presentation along one of three paths. An unnamed document is saved
		/// under a .ppt path the user picks, then the lesson manager dialog opens with its path
		/// controls disabled. A named document with a nonzero mabaigiang is saved in place, and its
		/// database record is updated when tenfiledaco is set. A named document whose mabaigiang is
		/// 0 is saved, closed and handed to the same dialog, using chuoiduongdan as its path.
		/// </summary>
		public void hamghidulieu(string duongdan, SaveFileDialog hopsave)
		{
			duongdan = "";
			if (axOfficeViewer1.DocumentName==null)
			{
				hopsave.Filter = "PowerPoint (*.ppt)|*.ppt";
				hopsave.ShowDialog();
				duongdan = hopsave.FileName;
				// A cancelled save dialog leaves FileName empty, so nothing is saved and no dialog
				// opens.
				if (duongdan != "")
				{
					axOfficeViewer1.SaveAs(duongdan);
					// duongdanmoi and the three combo texts are set before Frmquanlybaigiang is
					// constructed. The viewer is closed before that dialog is shown.
					duongdanmoi = duongdan;
					axOfficeViewer1.Close();
					strtenkhoilop = cmb_khoilop.Text;
					strtenmonhoc = cmb_monhoc.Text;
					strtenchuyende = cmbchuyendebaigiang.Text;
					Frmquanlybaigiang frmquanlybaigiang = new Frmquanlybaigiang();
					frmquanlybaigiang.txt_Duongdan.Enabled = false;
					frmquanlybaigiang.bttChontaptinbaigiang.Enabled = false;
					frmquanlybaigiang.ShowDialog();
				}
			}
			else if (axOfficeViewer1.DocumentName != null && mabaigiang != 0)
			{
				axOfficeViewer1.Save();
				if (tenfiledaco != "")
				{
					updatebaigiang(mabaigiang);
				}
			}
			else
			{
				axOfficeViewer1.Save();
				axOfficeViewer1.Close();
				duongdanmoi = chuoiduongdan;
				strtenkhoilop = cmb_khoilop.Text;
				strtenmonhoc = cmb_monhoc.Text;
				strtenchuyende = cmbchuyendebaigiang.Text;
				Frmquanlybaigiang frmquanlybaigiang2 = new Frmquanlybaigiang();
				frmquanlybaigiang2.txt_Duongdan.Enabled = false;
				frmquanlybaigiang2.bttChontaptinbaigiang.Enabled = false;
				frmquanlybaigiang2.ShowDialog();
			}
		}

		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SlideShowPlay(false, false, false, false);
		}

		private void toolStripButton10_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SlideGotoFirst();
		}

		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SlideGotoLast();
		}

		private void toolStripButton12_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SlideGotoNext();
		}

		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SlideGotoPrevious();
		}

		/// <summary>
		/// After the library dialog closes, listView1 is rebuilt from the same combo values that
		/// were copied into the fields before the dialog opened.
		/// </summary>
		private void MenuItemCapnhatthuvienanh_Click(object sender, EventArgs e)
		{
			strtenkhoilop = cmb_khoilop.Text;
			strtenmonhoc = cmb_monhoc.Text;
			strtenchuyendeanh = cmb_chuyendeanh.Text;
			Frmthuvienanh frmthuvienanh = new Frmthuvienanh();
			frmthuvienanh.ShowDialog();
			loaddulieuvaolistview(cmb_khoilop.Text, cmb_monhoc.Text, cmb_chuyendeanh.Text);
		}

		/// <summary>
		/// Fills listView_baihoc with the lessons of one topic whose TenFile ends in "ppt", using
		/// Access's Right function. The topic id comes from laymachuyende, which returns 0 when no
		/// topic matches, so an unknown topic yields an empty list.
		/// </summary>
		public void loaddulieuvaolistview_baigiang(string khoilop, string tenmon, string tenphan)
		{
			listView_baihoc.Items.Clear();
			OleDbConnection oleDbConnection = new OleDbConnection(strcon);
			string cmdText = "Select * from tblBaihoc where ((Machuyende= " + laymachuyende(tenmon, tenphan) + ") AND (((Right(tblBaihoc.TenFile,3))='ppt')))";
			OleDbCommand selectCommand = new OleDbCommand(cmdText, oleDbConnection);
			oleDbConnection.Open();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommand);
			DataTable dataTable = new DataTable();
			oleDbDataAdapter.Fill(dataTable);
			for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
			{
				// The new item's own text stays empty, so column 0 lands in SubItems[1] and column
				// 1 in SubItems[2]. loadchimucintotreeview depends on these positions for the
				// lesson id and name.
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.SubItems.Add(dataTable.Rows[i][0].ToString());
				listViewItem.SubItems.Add(dataTable.Rows[i][1].ToString());
				listView_baihoc.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Inserts a library image into the slide. The focused item's text is split on '_', and its
		/// first part is the integer MaAnh; for example, "12_hoa" queries id 12. Column 2 of the
		/// first row holds the image bytes. They are written to "thu" plus the item text plus
		/// ".jpg" in the startup folder, inserted through chenanh, and the file is then deleted. A
		/// focused item and a matching row must both exist.
		/// </summary>
		private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			OleDbConnection oleDbConnection = new OleDbConnection(strcon);
			ListViewItem listViewItem = listView1.FocusedItem;
			string value = listViewItem.SubItems[0].Text;
			string[] array = value.Split('_');
			string cmdText = "Select * from tblThuvienanh where MaAnh = ?";
			OleDbCommand selectCommand = new OleDbCommand(cmdText, oleDbConnection);
			selectCommand.Parameters.Add("?", OleDbType.Integer).Value = array[0];
			oleDbConnection.Open();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommand);
			DataTable dataTable = new DataTable();
			oleDbDataAdapter.Fill(dataTable);
			byte[] array2 = (byte[])dataTable.Rows[0][2];
			MemoryStream memoryStream = new MemoryStream();
			memoryStream.Write(array2, 0, array2.Length);
			Image image = Image.FromStream(memoryStream);
			string text = Path.Combine(Application.StartupPath, "thu" + listViewItem.SubItems[0].Text + ".jpg");
			image.Save(text);
			chenanh(text);
			File.Delete(text);
		}

		private void toolStripButton14_Click(object sender, EventArgs e)
		{
			axOfficeViewer1.SlideShowExit();
		}

		/// <summary>
		/// Deletes the library row whose MaAnh is the part before the first '_' in the focused
		/// item's text, then clears and reloads listView1. Any exception shows the "nothing
		/// selected or empty list" message, whether it comes from no focused item, a non-numeric id
		/// or a database error.
		/// </summary>
		private void MenuItem31Xoaanh_Click(object sender, EventArgs e)
		{
			OleDbConnection oleDbConnection = new OleDbConnection(strcon);
			ListViewItem listViewItem = listView1.FocusedItem;
			try
			{
				string text = listViewItem.SubItems[0].Text;
				char[] separator = new char[1]
				{
					'_'
				};
				string[] array = text.Split(separator);
				string cmdText = "Delete * from tblThuvienanh where MaAnh =?";
				OleDbCommand selectCommand = new OleDbCommand(cmdText, oleDbConnection);
				selectCommand.Parameters.Add("?", OleDbType.Integer).Value = array[0];
				oleDbConnection.Open();
				selectCommand.ExecuteNonQuery();
				oleDbConnection.Close();
				listView1.Items.Clear();
				loaddulieuvaolistview(cmb_khoilop.Text, cmb_monhoc.Text, cmb_chuyendeanh.Text);
				listView1.Refresh();
			}
			catch (Exception)
			{
				MessageBox.Show("Bạn không chọn hoặc trong danh sách trống");
			}
		}

		private void listView1_MouseMove(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Hides the vector shapes, shows the drawing box and sets the list's tooltip for the
		/// clicked image. The tooltip uses column 5 of the first tblanh row whose tenanh equals the
		/// item text, or the item text itself when that column is empty. When no row matches, the
		/// tooltip is left unchanged. Any error falls back to the item text.
		/// </summary>
		private void listView1_MouseClick(object sender, MouseEventArgs e)
		{
			An_vectShapes();
			groupBoxedraw.Dock = DockStyle.Fill;
			groupBoxedraw.Show();
			ListViewItem listViewItem = listView1.FocusedItem;
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(strcon);
				string cmdText = "Select * from tblanh Where (tenanh=?)";
				OleDbCommand oleDbSelectCommand = new OleDbCommand(cmdText, oleDbConnection);
				oleDbSelectCommand.Parameters.AddWithValue("?", listViewItem.SubItems[0].Text ?? "");
				oleDbConnection.Open();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbSelectCommand);
				DataTable dataTable = new DataTable();
				oleDbDataAdapter.Fill(dataTable);
				if (dataTable.Rows.Count > 0)
				{
					if (dataTable.Rows[0][5].ToString() == string.Empty)
					{
						toolTip1.SetToolTip(listView1, listViewItem.SubItems[0].Text);
					}
					else
					{
						toolTip1.SetToolTip(listView1, dataTable.Rows[0][5].ToString());
					}
				}
			}
			catch
			{
				toolTip1.SetToolTip(listView1, listViewItem.SubItems[0].Text);
			}
		}

		/// <summary>
		/// OleDb binds '?' markers by position, not by name, so the parameters are added in query
		/// order: subject first, then class. The combo text becomes the first topic found. Items
		/// are appended without being cleared, so calling this twice lists each topic twice.
		/// </summary>
		public void laydulievaocmbchuyendebaigiang(string tenmon, string khoilop)
		{
			OleDbConnection oleDbConnection = new OleDbConnection(strcon);
			string cmdText = "Select * from tblChuyende where ((Tenmon= ?)and (Tenkhoilop = ?))";
			OleDbCommand oleDbSelectCommand = new OleDbCommand(cmdText, oleDbConnection);
			oleDbSelectCommand.Parameters.AddWithValue("?", tenmon ?? "");
			oleDbSelectCommand.Parameters.AddWithValue("?", khoilop ?? "");
			oleDbConnection.Open();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbSelectCommand);
			DataTable dataTable = new DataTable();
			oleDbDataAdapter.Fill(dataTable);
			if (dataTable.Rows.Count > 0)
			{
				cmbchuyendebaigiang.Text = dataTable.Rows[0][1].ToString();
			}
			for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
			{
				cmbchuyendebaigiang.Items.Add(dataTable.Rows[i][1].ToString());
			}
		}

		/// <summary>
		/// Appends column 2 of every tblphan row for the subject to the tool combo. Existing items
		/// are not cleared first.
		/// </summary>
		public void Laydulieuintocmb_congcuve(string khoilop, string tenmon)
		{
			OleDbConnection oleDbConnection = new OleDbConnection(strcon);
			string selectCommandText = "Select * from tblphan where (Tenmon= ?)";
			OleDbCommand oleDbSelectCommand1 = new OleDbCommand(selectCommandText, oleDbConnection);
			oleDbSelectCommand1.Parameters.AddWithValue("?", tenmon ?? "");
			oleDbConnection.Open();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbSelectCommand1);
			DataTable dataTable = new DataTable();
			oleDbDataAdapter.Fill(dataTable);
			for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
			{
				cmb_congcuve.Items.Add(dataTable.Rows[i][2].ToString());
			}
		}

		private void MenuItemCapnhatcacphanhoc_Click(object sender, EventArgs e)
		{
			strtenkhoilop = cmb_khoilop.Text;
			strtenmonhoc = cmb_monhoc.Text;
			FrmChuyendeA frmChuyendeA = new FrmChuyendeA();
			frmChuyendeA.ShowDialog();
			LaydulieuchuyendeA(cmb_khoilop.Text, cmb_monhoc.Text);
		}

		/// <summary>
		/// Only sets the filter and shows the dialog. The export happens in dlg_FileOk, which the
		/// dialog raises when the user confirms a name.
		/// </summary>
		private void toolStripButton15_Click(object sender, EventArgs e)
		{
			dlg.Filter = "Image files (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|Image files (*.Gif)|*.Gif";
			dlg.ShowDialog();
		}

		/// <summary>
		/// Writes the drawing to the chosen file, then opens the image library dialog with the full
		/// path and the bare file name filled in. The cropped image is written with
		/// Bitmap.Save(string) whatever extension was chosen. If exporting or cropping fails, the
		/// whole canvas is saved directly under the chosen name instead.
		/// </summary>
		private void dlg_FileOk(object sender, CancelEventArgs ceva)
		{
			try
			{
				string text = Application.StartupPath + "\\tmp.bmp";
				vectShapes1.secondoPiano();
				vectShapes1.saveBmp(text);
				using (Image image = Image.FromFile(text, true))
				{
					// Applies the same 2-pixel inset crop as the slide export. A Rectcut of 4
					// pixels or less in either direction throws here and takes the catch path.
					Bitmap bitmap = new Bitmap(Rectcut.width - 4, Rectcut.height - 4);
					Graphics graphics = Graphics.FromImage(bitmap);
					graphics.Clear(Color.Transparent);
					graphics.DrawImage(image, new Rectangle(0, 0, Rectcut.width, Rectcut.height), new Rectangle(Rectcut.xhcn + 2, Rectcut.yhcn + 2, Rectcut.width - 4, Rectcut.height - 4), GraphicsUnit.Pixel);
					bitmap.Save(dlg.FileName);
				}
			}
			catch
			{
				vectShapes1.secondoPiano();
				vectShapes1.saveBmp(dlg.FileName);
			}

            Frmthuvienanh frmthuvienanh = new Frmthuvienanh();
            strtenkhoilop = cmb_khoilop.Text;
            strtenmonhoc = cmb_monhoc.Text;
            strtenchuyendeanh = cmb_chuyendeanh.Text;
            frmthuvienanh.textBox1.Text = dlg.FileName;
            string fileName = dlg.FileName;
            char[] separator = new char[1]
            {
                '\\'
            };
            // The text after the last backslash is the file name; for example, "C:\anh\hoa.jpg"
            // gives "hoa.jpg".
            string[] array = fileName.Split(separator);
            frmthuvienanh.textBox2.Text = array[array.Length - 1].ToString();
            frmthuvienanh.ShowDialog();
        }

        /// <summary>
        /// Replaces the viewer's presentation with a new blank one. With no document open it
        /// creates one directly. Otherwise the user is asked: Yes saves, in place when tenfiledaco
        /// is set or through the viewer's save dialog when it is not, then closes and creates a new
        /// one. No closes without saving and creates a new one. Cancel keeps the document.
        /// </summary>
        private void MenuItemnotailieumoi_Click(object sender, EventArgs e)
        {
            frmchimucbaigiang.mabaichimuc = 0;
            if (axOfficeViewer1.DocumentFullName == null)
            {
                axOfficeViewer1.CreateNew("PowerPoint.Show");
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to save the changes to tập tài liệu không ?", "WordPad!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    mabaigiangthemlt = 0;
                    malaydamau = 0;
                    if (tenfiledaco != "")
                    {
                        axOfficeViewer1.Save();
                        axOfficeViewer1.Close();
                    }
                    else
                    {
                        axOfficeViewer1.SaveOfficeFileDialog();
                        axOfficeViewer1.Close();
                    }
                    axOfficeViewer1.CreateNew("PowerPoint.Show");
                }
                else if (dialogResult == DialogResult.No)
                {
                    mabaigiangthemlt = 0;
                    malaydamau = 0;
                    axOfficeViewer1.Close();
                    axOfficeViewer1.CreateNew("PowerPoint.Show");
                }
                // Runs for all three answers, Cancel included, so tenfiledaco is cleared even when
                // the current document stays open.
                tenfiledaco = "";
            }
        }

        /// <summary>
        /// Rebuilds the index tree for the focused lesson. The root shows the lesson name from
        /// SubItems[2] and is tagged "BAIHOC" plus the id from SubItems[1]; for example, id 7 gives
        /// "BAIHOC7". The GALL branch has four fixed children with fixed tags. The BAISOAN branch
        /// gets one child per index row, showing column 1 and tagged with Mamuctrongbai. Any
        /// exception is swallowed and leaves the tree partly built.
        /// </summary>
        private void loadchimucintotreeview(int mabaigiang)
        {
            try
            {
                treeView_Chimuc.Nodes.Clear();
                TreeNode treeNode = treeView_Chimuc.Nodes.Add(listView_baihoc.FocusedItem.SubItems[2].Text);
                tenbaihoc = "Bài học: " + listView_baihoc.FocusedItem.SubItems[2].Text;
                treeNode.Tag = "BAIHOC" + listView_baihoc.FocusedItem.SubItems[1].Text;
                TreeNode treeNode2 = treeNode.Nodes.Add("Giáo án lên lớp");
                treeNode2.Tag = "GALL";
                if (treeNode2.Tag.ToString() == "GALL")
                {
                    TreeNode treeNode3 = treeNode2.Nodes.Add("I.  Mục tiêu");
                    treeNode3.Tag = "MucTieu";
                    treeNode3 = treeNode2.Nodes.Add("II.  Phương tiện và đồ Dùng dạy học");
                    treeNode3.Tag = "ddd_hoc";
                    treeNode3 = treeNode2.Nodes.Add("III.  Các hoạt động dạy học");
                    treeNode3.Tag = "cac_hd_dayhoc";
                    treeNode3 = treeNode2.Nodes.Add("IV.  Rút Kinh Nghiệm");
                    treeNode3.Tag = "rutkinhnghiem";
                }
                TreeNode treeNode4 = treeNode.Nodes.Add("Các hoạt động trên lớp");
                treeNode4.Tag = "BAISOAN";
                if (treeNode4.Tag.ToString() == "BAISOAN")
                {
                    Processpublic processpublic = new Processpublic();
                    // loadchimuc is called again for the loop bound and for each cell read, so its
                    // rows must come back in the same order on every call.
                    for (int i = 0; i <= processpublic.loadchimuc(mabaigiang).Rows.Count - 1; i++)
                    {
                        TreeNode treeNode5 = treeNode4.Nodes.Add(processpublic.loadchimuc(mabaigiang).Rows[i][1].ToString());
                        treeNode5.Tag = processpublic.loadchimuc(mabaigiang).Rows[i]["Mamuctrongbai"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        private void insertochimuc()
        {
        }

        /// <summary>
        /// A lesson must be chosen first, because mabaigiang 0 stops here with a message.
        /// mabaichimuc and addnew are set through the type name before the dialog is created, and
        /// the tree is rebuilt after the dialog closes.
        /// </summary>
        private void themchimuc_Click(object sender, EventArgs e)
        {
            if (mabaigiang == 0)
            {
                MessageBox.Show("Bạn cần chọn bài giang để gán chỉ mục");
                return;
            }
            frmchimucbaigiang.mabaichimuc = mabaigiang;
            frmchimucbaigiang.addnew = true;
            frmchimucbaigiang frmChimuc = new frmchimucbaigiang();
            frmChimuc.ShowDialog();
            loadchimucintotreeview(mabaigiang);
        }

        /// <summary>
        /// Acts on the tag last stored by AfterSelect. Nothing happens when no node has been
        /// selected yet, or for a lesson root, GALL or BAISOAN. The four fixed section tags open
        /// their section dialogs. Any other tag is an index entry and opens the index dialog in
        /// edit mode, then the tree is rebuilt.
        /// </summary>
        private void suachimuc_Click(object sender, EventArgs e)
        {
            if (!(_CurrentID == null))
            {
                // The length test short-circuits before Substring, so short tags such as "GALL" (4
                // characters) never reach Substring(0, 6), which would throw for them.
                if (_CurrentID.Length < 6 || !(_CurrentID.Substring(0, 6) == "BAIHOC"))
                {
                    if (!(_CurrentID == "GALL"))
                    {
                        if (_CurrentID == "MucTieu")
                        {
                            frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                            frmGiaoanlenlop.ShowDialog();
                        }
                        else if (_CurrentID == "ddd_hoc")
                        {
                            frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                            frmGiaoanlenlop.ShowDialog();
                        }
                        else if (_CurrentID == "cac_hd_dayhoc")
                        {
                            frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                            frmGiaoanlenlop.ShowDialog();
                        }
                        else if (_CurrentID == "rutkinhnghiem")
                        {
                            frmrutkinhnghiem frmrutkinhnghiem = new frmrutkinhnghiem();
                            frmrutkinhnghiem.ShowDialog();
                        }
                        else
                        {
                            if (_CurrentID == "BAISOAN")
                            {
                                return;
                            }
                            frmchimucbaigiang.addnew = false;
                            frmchimucbaigiang frmChimuc = new frmchimucbaigiang();
                            frmChimuc.ShowDialog();
                            loadchimucintotreeview(mabaigiang);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the node tag in _CurrentID and reacts to the node type. Lesson roots do nothing.
        /// GALL and the four fixed sections open their dialogs. BAISOAN sets badddangcauhoi and
        /// kiemtrahien before opening FrmLuyentapChinh. Any other tag is parsed as an index-entry
        /// id. Every exception is swallowed, including a null tag, a non-numeric id and a missing
        /// PowerPoint window.
        /// </summary>
        private void treeView_Chimuc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tenmon = cmb_monhoc.Text;
            try
            {
                _CurrentID = e.Node.Tag.ToString();
                if (_CurrentID.Length < 6 || !(_CurrentID.Substring(0, 6) == "BAIHOC"))
                {
                    if (_CurrentID == "GALL")
                    {
                        frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                        frmGiaoanlenlop.ShowDialog();
                    }
                    else
                    {
                        if (_CurrentID == "MucTieu")
                        {
                            frmMuctieubaihoc frmMuctieubaihoc = new frmMuctieubaihoc();
                            frmMuctieubaihoc.ShowDialog();
                            return;
                        }
                        if (_CurrentID == "ddd_hoc")
                        {
                            frmDodunggianday frmDodunggianday = new frmDodunggianday();
                            frmDodunggianday.ShowDialog();
                            return;
                        }
                        if (_CurrentID == "cac_hd_dayhoc")
                        {
                            frmHoatdongdayhoc frmHoatdongdayhoc = new frmHoatdongdayhoc();
                            frmHoatdongdayhoc.ShowDialog();
                            return;
                        }
                        if (_CurrentID == "rutkinhnghiem")
                        {
                            frmrutkinhnghiem frmrutkinhnghiem = new frmrutkinhnghiem();
                            frmrutkinhnghiem.ShowDialog();
                            return;
                        }
                        if (_CurrentID == "BAISOAN")
                        {
                            badddangcauhoi = false;
                            FrmLuyentapChinh frmLuyentapChinh = new FrmLuyentapChinh();
                            kiemtrahien = true;
                            frmLuyentapChinh.ShowDialog();
                            return;
                        }
                        Processpublic processpublic = new Processpublic();
                        // Convert.ToInt16 throws for ids above 32767. In that case masuatencmuc on
                        // the next line keeps its previous value, which Xoachimuc later reads.
                        DataTable dataTable = processpublic.loadchimuc_(Convert.ToInt16(e.Node.Tag.ToString()));
                        frmchimucbaigiang.masuatencmuc = int.Parse(e.Node.Tag.ToString());
                        // Navigates only when the entry's first slide lies within the
                        // presentation. For example, with Trangchimucdau 4 and 10 slides it goes
                        // to slide 4, while a value of 12 leaves the view unchanged.
                        if (Convert.ToInt16(dataTable.Rows[0]["Trangchimucdau"]) <= ((PowerPoint._Presentation)((PowerPoint._Application)objApp).ActiveWindow.Presentation).Slides.Count)
                        {
                            slideshow = Convert.ToInt16(dataTable.Rows[0]["Trangchimucdau"]);
                            ((PowerPoint._Application)objApp).ActiveWindow.View.GotoSlide(slideshow);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void treeView_Chimuc_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
        }

        /// <summary>
        /// Uses the same tag dispatch as suachimuc, and the fixed section tags still open their
        /// section dialogs. For an index-entry tag it deletes the entry whose id AfterSelect stored
        /// in frmchimucbaigiang.masuatencmuc, then rebuilds the tree.
        /// </summary>
        private void Xoachimuc_Click(object sender, EventArgs e)
        {
            if (!(_CurrentID == null))
            {
                if (_CurrentID.Length < 6 || !(_CurrentID.Substring(0, 6) == "BAIHOC"))
                {
                    if (!(_CurrentID == "GALL"))
                    {
                        if (_CurrentID == "MucTieu")
                        {
                            frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                            frmGiaoanlenlop.ShowDialog();
                        }
                        else if (_CurrentID == "ddd_hoc")
                        {
                            frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                            frmGiaoanlenlop.ShowDialog();
                        }
                        else if (_CurrentID == "cac_hd_dayhoc")
                        {
                            frmGiaoanlenlop frmGiaoanlenlop = new frmGiaoanlenlop();
                            frmGiaoanlenlop.ShowDialog();
                        }
                        else if (_CurrentID == "rutkinhnghiem")
                        {
                            frmrutkinhnghiem frmrutkinhnghiem = new frmrutkinhnghiem();
                            frmrutkinhnghiem.ShowDialog();
                        }
                        else
                        {
                            if (_CurrentID == "BAISOAN")
                            {
                                return;
                            }
                            Processpublic processpublic = new Processpublic();
                            if (frmchimucbaigiang.masuatencmuc == 0)
                            {
                                MessageBox.Show("Bạn cần chọn mục cần xóa");
                            }
                            processpublic.deletedataintbtchimuc(frmchimucbaigiang.masuatencmuc);
                            loadchimucintotreeview(mabaigiang);
                        }
                    }
                }
            }
        }

        private void capnhatchuyendebaihocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            strtenkhoilop = cmb_khoilop.Text;
            strtenmonhoc = cmb_monhoc.Text;
            FrmChuyende frmChuyende = new FrmChuyende();
            frmChuyende.ShowDialog();
            Laydulieuchuyende(cmb_khoilop.Text, cmb_monhoc.Text);
        }

        /// <summary>
        /// The parameters are added in the query's order, topic name first, even though the method
        /// takes the subject first. Returns 0 when no row matches. Ids above 32767 make
        /// Convert.ToInt16 throw.
        /// </summary>
        public int laymachuyende(string strTenmon, string strTenchuyende)
        {
            int result = 0;
            OleDbConnection oleDbConnection = new OleDbConnection(strcon);
            string cmdText = "SELECT tblChuyende.Machuyende FROM tblChuyende WHERE (((tblChuyende.TenChuyenDe)=?) AND ((tblChuyende.Tenmon)=?))";
            OleDbCommand selectCommand = new OleDbCommand(cmdText, oleDbConnection);
            selectCommand.Parameters.AddWithValue("?", strTenchuyende ?? "");
            selectCommand.Parameters.AddWithValue("?", strTenmon ?? "");
            oleDbConnection.Open();
            OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommand);
            DataTable dataTable = new DataTable();
            oleDbDataAdapter.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                result = Convert.ToInt16(dataTable.Rows[0][0].ToString());
            }
            return result;
        }

        /// <summary>
        /// Discards the current presentation without saving and starts a blank one, then opens the
        /// lesson manager with its path controls left enabled. Afterwards it reloads the lesson
        /// list for the current combos.
        /// </summary>
        private void capnhatbaihocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tenfiledaco = "";
            sokieufile = 0;
            axOfficeViewer1.Close();
            axOfficeViewer1.CreateNew("PowerPoint.Show");
            strtenkhoilop = cmb_khoilop.Text;
            strtenmonhoc = cmb_monhoc.Text;
            strtenchuyende = cmbchuyendebaigiang.Text;
            Frmquanlybaigiang frmquanlybaigiang = new Frmquanlybaigiang();
            frmquanlybaigiang.ShowDialog();
            loaddulieuvaolistview_baigiang(cmb_khoilop.Text, cmb_monhoc.Text, cmbchuyendebaigiang.Text);
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled blocks typing, so the combo's text changes only
            // by choosing an item.
            e.Handled = true;
        }

        /// <summary>
        /// Changing the topic resets the lesson, index and sample ids, clears the tree, reloads the
        /// lesson list and opens a blank presentation. After that it deletes the file named by
        /// tenfiledaco, if set, and clears the file names.
        /// </summary>
        private void cmbchuyendebaigiang_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmchimucbaigiang.mabaichimuc = 0;
            treeView_Chimuc.Nodes.Clear();
            mabaigiang = 0;
            mabaigiangthemlt = 0;
            malaydamau = 0;
            listView_baihoc.Items.Clear();
            loaddulieuvaolistview_baigiang(cmb_khoilop.Text, cmb_monhoc.Text, cmbchuyendebaigiang.Text);
            listView_baihoc.Refresh();
            axOfficeViewer1.CreateNew("PowerPoint.Show");
            if (tenfiledaco != "")
            {
                File.Delete(tenfiledaco);
            }
            tenfiledaco = "";
            tenfile = "";
            mabaigiang = 0;
        }

        /// <summary>
        /// Streams the lesson's Noidungbaigiang blob into FullfileName, overwriting any existing
        /// file. SequentialAccess requires reading each column forward with increasing offsets,
        /// which the loop does. The parameter name "paraID" plays no part, because OleDb binds by
        /// position. If no row matches, Read returns false and GetBytes throws.
        /// </summary>
        public void GetDocumentFromDb(int DocumentID, string FullfileName)
        {
            using (OleDbConnection oleDbConnection = new OleDbConnection(strcon))
            {
                oleDbConnection.Open();
                using (OleDbCommand oleDbCommand = new OleDbCommand("SELECT Noidungbaigiang FROM tblBaihoc WHERE Mabaigiang=?", oleDbConnection))
                {
                    oleDbCommand.CommandType = CommandType.Text;
                    oleDbCommand.Parameters.Add("paraID", OleDbType.Integer).Value = DocumentID;
                    OleDbDataReader oleDbDataReader = null;
                    try
                    {
                        oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.SequentialAccess);
                        oleDbDataReader.Read();
                        using (FileStream fileStream = new FileStream(FullfileName, FileMode.Create, FileAccess.Write))
                        {
                            using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
                            {
                                byte[] array = new byte[4096];
                                long num = 0L;
                                long num2 = oleDbDataReader.GetBytes(0, num, array, 0, 4096);
                                // A full 4096-byte chunk means more may follow. For example, a
                                // 10000-byte blob reads 4096 at offset 0, 4096 at 4096, then 1808
                                // at 8192. That last, shorter read ends the loop and is written on
                                // the next line after it. A blob of exactly 8192 bytes ends with a
                                // read of 0 bytes.
                                while (num2 == 4096)
                                {
                                    binaryWriter.Write(array, 0, Convert.ToInt32(num2));
                                    num += 4096;
                                    num2 = oleDbDataReader.GetBytes(0, num, array, 0, 4096);
                                }
                                binaryWriter.Write(array, 0, Convert.ToInt32(num2));
                            }
                        }
                    }
                    finally
                    {
                        oleDbDataReader.Close();
                        oleDbConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same chunked copy as GetDocumentFromDb, reading the filebinary blob of the
        /// tbldangmauhoi row whose Madangmauhoi matches into FullfileName.
        /// </summary>
        public void GetDocumentFromDb1(int DocumentID, string FullfileName)
        {
            using (OleDbConnection oleDbConnection = new OleDbConnection(strcon))
            {
                oleDbConnection.Open();
                using (OleDbCommand oleDbCommand = new OleDbCommand("SELECT filebinary FROM tbldangmauhoi WHERE Madangmauhoi=?", oleDbConnection))
                {
                    oleDbCommand.CommandType = CommandType.Text;
                    oleDbCommand.Parameters.Add("paraID", OleDbType.Integer).Value = DocumentID;
                    OleDbDataReader oleDbDataReader = null;
                    try
                    {
                        oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.SequentialAccess);
                        oleDbDataReader.Read();
                        using (FileStream fileStream = new FileStream(FullfileName, FileMode.Create, FileAccess.Write))
                        {
                            using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
                            {
                                byte[] array = new byte[4096];
                                long num = 0L;
                                long num2 = oleDbDataReader.GetBytes(0, num, array, 0, 4096);
                                while (num2 == 4096)
                                {
                                    binaryWriter.Write(array, 0, Convert.ToInt32(num2));
                                    num += 4096;
                                    num2 = oleDbDataReader.GetBytes(0, num, array, 0, 4096);
                                }
                                binaryWriter.Write(array, 0, Convert.ToInt32(num2));
                            }
                        }
                    }
                    finally
                    {
                        oleDbDataReader.Close();
                        oleDbConnection.Close();
                    }
                }
            }
        }
	}
}
