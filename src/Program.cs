/*
 * Runs the groupTransmit window as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SimpleWinUSBDemo
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new groupTransmit());
		}
	}
}
