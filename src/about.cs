/*
 * Builds the About window in code: one auto-sized label with the program's name at the top left of
 * a 240 by 60 client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication587
{
	/// <summary>
	/// О программе
	/// </summary>
	public class about : Form
	{
		private Label nameLabel;

		public about()
		{
			this.nameLabel = new Label();
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new Point(12, 12);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Text = "Аудиобраузер";
			this.Controls.Add(this.nameLabel);
			this.ClientSize = new Size(240, 60);
			this.Name = "about";
			this.Text = "О программе";
		}
	}
}
