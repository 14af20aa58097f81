/*
 * Sets up WinForms visual styles and text rendering, then runs MainLibForm until it closes.
 */
using System;
using System.Windows.Forms;
using TelsaLix.UI;

namespace TelsaLix
{
	static class Program
	{
		/// <summary>
		/// 程序入口：打开主窗口
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainLibForm());
		}
	}
}
