/*
 * Edits a directory user's logonhours attribute as a 7×24 grid of toggle buttons, where a blue
 * cell means the hour is set. On load the form reads 21 bytes from the entry and expands them bit
 * by bit into the 168-entry logt array. It then paints each cell from logt, shifted by the local
 * UTC offset in whole hours. Cell, hour-column, day-row and all-cells buttons flip colors and keep
 * each cell's Tag as the bool that is read back later. Apply and OK run the reverse path: Tags
 * into logt, logt packed into loharr, loharr written and committed; the apply button's Enabled
 * state marks unsaved changes.
 */
using System;
using System.Data;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

namespace WindowsApplication3
{
	public partial class frmlogonTime : Form
	{
		private string objecttype = "user";
		/// <summary>
		/// One flag per stored hour: index n is bit n%8 of byte n/8 in loharr, and grid button bN
		/// reads index N minus the UTC offset.
		/// </summary>
		public bool[] logt = new bool[168];
		/// <summary>
		/// 21 bytes hold exactly 168 bits, one per hour of the week, and are written back to the
		/// entry as a whole.
		/// </summary>
		public byte[] loharr = new byte[21];
		public object loh;

		/// <summary>
		/// Distinguished name passed to the constructor; used to look up the entry on load and
		/// passed on to the change log.
		/// </summary>
		public string test;
		private DirectoryEntry user;

        public frmlogonTime(string userdn)
        {
			InitializeComponent();
			test = userdn;
        }

		private void button11_Click(object sender, EventArgs e)
		{

		}

		private void button191_Click(object sender, EventArgs e)
		{

		}

		private void button124_Click(object sender, EventArgs e)
		{

		}

		private void button52_Click(object sender, EventArgs e)
		{

		}

		private void button181_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Attached to every b cell in frmlogonTime_Load. ActiveControl is the clicked cell, whose
		/// color and Tag flip together so the Tag stays the value getchanges reads.
		/// </summary>
		private void button126_Click(object sender, EventArgs e)
		{
			übernehmenButton.Enabled = true;
			if (ActiveControl.BackColor == System.Drawing.Color.Blue)
			{
				ActiveControl.BackColor = System.Drawing.Color.GhostWhite;
				ActiveControl.Tag = false;
			}
			else
			{
				ActiveControl.BackColor = System.Drawing.Color.Blue;
				ActiveControl.Tag = true;
			}
		}

		/// <summary>
		/// Handler for the h column headers. hN stands for grid column N-1, so h8 affects b7, b31,
		/// b55 … b151 (every n with n%24 == 7). The new state is the opposite of the column's
		/// first-row cell, not a per-cell toggle, so a mixed column becomes uniform.
		/// </summary>
		private void button127_Click(object sender, EventArgs e)
		{
			var myName = ActiveControl.Name.Substring(1);
			übernehmenButton.Enabled = true;
			int convw = Convert.ToInt32(myName);
			convw--;
			string myztru, myzstr;
			int nzzeit;
			bool qqq = true;
			myztru = "b" + convw.ToString();
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name == myztru)
					{
						if ((tmpcontrol as Button).BackColor == System.Drawing.Color.Blue)
						{
							qqq = true;
						}
						else
						{
							qqq = false;
						}
					}
				}
			}


			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "b")
					{
						myzstr = (tmpcontrol as Button).Name.Substring(1);
						nzzeit = Convert.ToInt32(myzstr);
						if (nzzeit % 24 == convw)
							if (qqq)
							{
								(tmpcontrol as Button).BackColor = System.Drawing.Color.GhostWhite;
								(tmpcontrol as Button).Tag = false;
							}
							else
							{
								(tmpcontrol as Button).BackColor = System.Drawing.Color.Blue;
								(tmpcontrol as Button).Tag = true;
							}
					}
				}
			}

		}

		/// <summary>
		/// Handler for the d row headers. dN covers cells (N-1)*24 through (N-1)*24+23, so d3
		/// affects b48..b71. As with the columns, the row's first cell decides the new state for
		/// all of them.
		/// </summary>
		private void button128_Click(object sender, EventArgs e)
		{
			var myName = ActiveControl.Name.Substring(1);
			übernehmenButton.Enabled = true;
			int convw = Convert.ToInt32(myName);
			convw--;
			convw *= 24;
			string myztru, myzstr;
			int nzzeit;
			bool qqq = true;
			myztru = "b" + convw.ToString();
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name == myztru)
					{
						if ((tmpcontrol as Button).BackColor == System.Drawing.Color.Blue)
						{
							qqq = true;
						}
						else
						{
							qqq = false;
						}
					}
				}
			}


			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "b")
					{
						myzstr = (tmpcontrol as Button).Name.Substring(1);
						nzzeit = Convert.ToInt32(myzstr);
						if ((nzzeit >= convw) & (nzzeit < convw + 24))
							if (qqq)
							{
								(tmpcontrol as Button).BackColor = System.Drawing.Color.GhostWhite;
								(tmpcontrol as Button).Tag = false;
							}
							else
							{
								(tmpcontrol as Button).BackColor = System.Drawing.Color.Blue;
								(tmpcontrol as Button).Tag = true;
							}
					}
				}
			}
		}

		private void initTime()
		{
			string ztime;
			int ntime;
			// The offset is taken for now, so daylight saving applies while it is in force. Only
			// whole hours are kept, as the stored grid has hours, so a +05:30 zone shifts by 5.
			TimeSpan currentoffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
			int offset = currentoffset.Hours;
			// Each grid button bN shows stored index N - offset, wrapped into 0..167. With offset
			// +2, b0 shows logt[166] and b1 shows logt[167]; a single wrap is enough while the
			// offset stays under 168 hours.
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "b")
					{
						(tmpcontrol as Button).BackColor = System.Drawing.Color.Blue;
						(tmpcontrol as Button).Tag = true;
						ztime = (tmpcontrol as Button).Name.Substring(1);
						ntime = Convert.ToInt32(ztime);
						ntime -= offset;
						if (ntime > 167)
						{
							ntime -= 168;
						}
						else if (ntime < 0)
						{
							ntime += 168;
						}

						if (logt[ntime])
						{
							(tmpcontrol as Button).BackColor = System.Drawing.Color.Blue;
							(tmpcontrol as Button).Tag = true;
						}
						else
						{
							(tmpcontrol as Button).BackColor = System.Drawing.Color.GhostWhite;
							(tmpcontrol as Button).Tag = false;
						}

					}
				}
				// A CheckBox or ComboBox whose current value differs from the value kept in its
				// Tag also counts as a pending change.
				if (tmpcontrol is CheckBox)
				{
					if ((tmpcontrol as CheckBox).Checked != (bool)(tmpcontrol as CheckBox).Tag)
						übernehmenButton.Enabled = true;
				}
				if (tmpcontrol is ComboBox)
				{
					if ((tmpcontrol as ComboBox).Text != (string)(tmpcontrol as ComboBox).Tag)
						übernehmenButton.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Collects all descendants of ctrl, but not ctrl itself. Each child's own descendants are
		/// added first, then ctrl's direct children, so each control appears once.
		/// </summary>
		private System.Collections.ArrayList GetControls(Gizmox.WebGUI.Forms.Control ctrl)
		{
			System.Collections.ArrayList myAL = new System.Collections.ArrayList();

			if (ctrl.HasChildren)
			{
				foreach (Gizmox.WebGUI.Forms.Control ctrl2 in ctrl.Controls)
				{
					myAL.AddRange(GetControls(ctrl2));
				}
			}
			myAL.AddRange(ctrl.Controls);

			return myAL;
		}

		private void frmlogonTime_Load(object sender, EventArgs e)
		{
			user = cyleZo.Dire(test);
			displayName.Text = (string)user.Properties["Name"].Value;
			// Handlers are attached by name prefix: b to single cells, h to column headers, d to
			// row headers. The designer's own handlers on some cells still run as well.
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "b")
						(tmpcontrol as Button).Click += new System.EventHandler(this.button126_Click);
				if (tmpcontrol is Button)
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "h")
						(tmpcontrol as Button).Click += new System.EventHandler(this.button127_Click);
				if (tmpcontrol is Button)
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "d")
						(tmpcontrol as Button).Click += new System.EventHandler(this.button128_Click);
			}

			loh = user.Properties["logonhours"].Value;
			int i;

			// A missing attribute is treated as all 168 bits set, so every cell starts blue.
			if (loh == null)
			{
				for (i = 0; i < 21; i++)
				{
					loharr[i] = 255;
				}
			}
			else
			{
				// Only the first 21 elements of the stored value are copied.
				Array.Copy(loh as System.Array, loharr, 21);
			}
			// logt must be filled before initTime paints the cells from it.
			logtimetobool();


			initTime();

		}

		/// <summary>
		/// Unpacks the least significant bit first. A byte 0 of 0x05 sets logt[0] and logt[2] and
		/// clears logt[1] and logt[3..7].
		/// </summary>
		private void logtimetobool()
		{
			if (loharr == null)
			{

				return;

			}
			int k = 0;
			int n;
			byte o = 0; // 1 byte == 8 bool
			for (n = 0; n < 168; n++)
			{
				if (n % 8 == 0)
				{
					o = loharr[k];
					k++;
				}
				long pp = (o >> (n % 8));

				if ((pp & 0x0001) == 0x0001)
				{
					logt[n] = true;
				}
				else
				{
					logt[n] = false;
				}
			}
		}
		/// <summary>
		/// Inverse of the mapping in initTime: cell bN writes its Tag into logt[N - offset],
		/// wrapped into 0..167. It relies on every b cell's Tag holding a bool, which initTime
		/// sets.
		/// </summary>
		private void getchanges()
		{
			string ztime;
			int ntime;
			TimeSpan currentoffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
			int offset = currentoffset.Hours;
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "b")
					{
						ztime = (tmpcontrol as Button).Name.Substring(1);
						ntime = Convert.ToInt32(ztime);
						ntime -= offset;
						if (ntime > 167)
						{
							ntime -= 168;
						}
						else if (ntime < 0)
						{
							ntime += 168;
						}
						logt[ntime] = (bool)(tmpcontrol as Button).Tag;
					}
				}
			}
		}

		/// <summary>
		/// Packs logt back into loharr: a set logt[n] adds 1 &lt;&lt; (n%8) to byte n/8. Each bit
		/// position is added at most once per byte, so the sum equals an OR and stays within 255.
		/// For example, logt[8] and logt[10] set give loharr[1] = 5.
		/// </summary>
		private void booltologtime()
		{
			if (loharr == null)
			{

				return;

			}
			int o = -1;
			int n;
			byte z = 0;


			// Clearing first is required because the loop below adds to the bytes rather than
			// assigning them.
			for (n = 0; n < 21; n++)
			{
				loharr[n] = 0;
			}

			for (n = 0; n < 168; n++)
			{
				if (n % 8 == 0)
				{
					o++;
				}
				if (logt[n])
				{
					z = 1;
				}
				else
				{
					z = 0;
				}
				long pp = z << (n % 8);
				byte[] ppb = BitConverter.GetBytes(pp);
				loharr[o] += ppb[0];
			}
		}



		/// <summary>
		/// If the commit fails, the message is shown and the apply button stays enabled, so the
		/// change still counts as pending. Only after a successful commit is the change logged and
		/// the button disabled.
		/// </summary>
		private void übernehmen_Click(object sender, EventArgs e)
		{
			getchanges();
			booltologtime();
			user.Properties["logonhours"].Value = loharr;
			try
			{
				user.CommitChanges();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			cyleZo.logchange(Session["Basis_ActUser"].ToString(), this.test, user.Properties["distinguishedName"].Value.ToString(), "logonhours", "", "", "Wert geändert", objecttype);
			übernehmenButton.Enabled = false;

		}

		private void OK_Click(object sender, EventArgs e)
		{
			// A disabled apply button means nothing is pending, so the form closes without
			// writing.
			if (übernehmenButton.Enabled == false)
			{
				this.Close();
				return;
			}

			getchanges();
			booltologtime();
			user.Properties["logonhours"].Value = loharr;
			try
			{
				user.CommitChanges();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// After an error the form stays open, so the user can retry or cancel.
				return;
			}
			cyleZo.logchange(Session["Basis_ActUser"].ToString(), this.test, user.Properties["distinguishedName"].Value.ToString(), "logonhours", "", "", "Wert geändert", objecttype);
			this.Close();
		}

		private void Abbrechen_Click(object sender, EventArgs e)
		{
			if (übernehmenButton.Enabled == true)
			{
				// Only Cancel keeps the form open; any other answer discards the edits and closes.
				switch (MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
				{
					case DialogResult.Cancel:
						return;
					default:
						break;
				}
			}

			this.Close();
		}

		/// <summary>
		/// All cells take the opposite of b1's current state. If b1 is blue the whole grid clears;
		/// if b1 is white the whole grid turns blue.
		/// </summary>
		private void alle_Click(object sender, EventArgs e)
		{
			übernehmenButton.Enabled = true;
			string myzstr;
			bool qqq = true;
			myzstr = "b1";
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name == myzstr)
					{
						if ((tmpcontrol as Button).BackColor == System.Drawing.Color.Blue)
						{
							qqq = true;
						}
						else
						{
							qqq = false;
						}
					}
				}
			}
			foreach (var tmpcontrol in GetControls(this))
			{
				if (tmpcontrol is Button)
				{
					if ((tmpcontrol as Button).Name.Substring(0, 1) == "b")
						if (qqq)
						{
							(tmpcontrol as Button).BackColor = System.Drawing.Color.GhostWhite;
							(tmpcontrol as Button).Tag = false;
						}
						else
						{
							(tmpcontrol as Button).BackColor = System.Drawing.Color.Blue;
							(tmpcontrol as Button).Tag = true;
						}
				}
			}
		}

		private void hilfeToolStripButton_Click(object sender, EventArgs e)
		{

		}

	}
}
