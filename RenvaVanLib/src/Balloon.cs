using System;
using System.Windows.Forms;

namespace RenvaVanLib
{
	/// <summary>
	/// Show balloon tooltip in Win9x fashion, with perfect alignment and no flashing.
	/// </summary>
	/// <remarks>
	/// In Win9x fasion = shows on top of the control near the center.
	/// Auto aligns = Auto aligns to the center of the control, and is
	/// updated every time a ballon is shown. 
	/// No flash = avoid the annoying 1-pixel slide effect of balloon tooltip,
	/// which you cannot turn off with your PC's Display Properties (unlike the Win9x fashion).
	/// </remarks>
	public static class Balloon
	{
		/// <summary>
		/// Minimum duration of the balloon tool tip
		/// </summary>
	    private const int MIN_DURATION = 100;
		/// <summary>
		/// Duration of the balloon tool tip, at least MIN_DURATION
		/// </summary>
		private static int duration = 3000;
		/// <summary>
		/// Duration of the balloon tool tip, at least MIN_DURATION
		/// </summary>
	    public static int Duration
	    {
	        get {return duration;}
	        // Values below 100 ms are raised to 100.
	        set {duration = Math.Max(value, MIN_DURATION);}
	    }
	    
	    //default title
		private static string TITLE_ERROR = "Error";
		private static string TITLE_INFO = "Information";

		/// <summary>
		/// Replaces the titles for every later balloon in the process.
		/// </summary>
		public static void Translate(string titleError, string titleInfo)
		{
			TITLE_ERROR = titleError;
			TITLE_INFO = titleInfo;
		}

		/// <summary>
		/// The tip of the last balloon, disposed when the next one is created.
		/// </summary>
		private static ToolTip lastTip;

		private static ToolTip CreateToolTip()
		{
			if (lastTip != null)
				lastTip.Dispose();
			ToolTip tip = new ToolTip();
			tip.IsBalloon = true;
			// Created inactive so the first Show in Error and Info does not display a visible tip.
			tip.Active = false;
			lastTip = tip;
			return tip;
		}
		
		public static void Error(Control c, string text)
		{
			ToolTip tip = CreateToolTip();
			tip.ToolTipIcon = ToolTipIcon.Error;
			tip.ToolTipTitle = TITLE_ERROR;

			// Keep this order: a short Show while inactive, then activate, then Show for Duration.
			// The class remarks tie this order to the centred placement and the missing slide
			// effect.
			tip.Show(text, c, MIN_DURATION);
			tip.Active = true;
			tip.Show(text, c, duration);
		}
		
		/// <summary>
		/// text is a composite format string, so literal braces in it must be doubled.
		/// </summary>
		public static void Error(Control c, string text, params object[] args)
		{
			Error(c, string.Format(text, args));
		}

	    public static void Info(Control c, string text)
		{
			ToolTip tip = CreateToolTip();
			tip.ToolTipIcon = ToolTipIcon.Info;
			tip.ToolTipTitle = TITLE_INFO;

			tip.Show(text, c, MIN_DURATION);
			tip.Active = true;
			tip.Show(text, c, duration);
		}

	    public static void Info(Control c, string text, params object[] args)
	    {
	        Info(c, string.Format(text, args));
	    }
	}
}
