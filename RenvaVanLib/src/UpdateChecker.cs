using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using RenvaVanLib;

namespace RenvaVanLib
{
	public static class UpdateChecker
	{
		/// <summary>
		/// Compares dot-separated numeric parts from left to right. Example: "1.2.10" against
		/// "1.2.9" gives 1, and "1.2" against "1.2.0" gives -1. A part that is not a number makes
		/// int.Parse throw.
		/// </summary>
		private static int CompareVersion(string v1, string v2)
		{
			char[] seperator = {'.'};
			string[] verInfo1 = v1.Split(seperator);
			string[] verInfo2 = v2.Split(seperator);
			int length = Math.Min(verInfo1.Length, verInfo2.Length);

			for (int i=0; i < length; i++)
			{
				int diff = int.Parse(verInfo1[i]) - int.Parse(verInfo2[i]);
				if (diff != 0)
					return diff;
			}
			
			// When all shared parts are equal, the version with more parts counts as the newer
			// one.
			return verInfo1.Length - verInfo2.Length;
		}
		
		/// <summary>
		/// Check whether there is newer version available.
		/// </summary>
		/// <param name="oldVersion">Old version, e.g. myProduct.ProductInfo.Version</param>
		/// <param name="checkURL">URL of the web server</param>
		/// <returns>a ProductInfo if new version is enabled, null if not</returns>
		public static ProductInfo Check(string oldVersion, string checkURL)
		{
			WebClient webClient = new WebClient();
			string tempFilename = Path.GetTempFileName();
			ProductInfo productInfo;
			try
			{
				// Download and parse failures propagate to the caller.
				webClient.DownloadFile(checkURL, tempFilename);
				productInfo = (ProductInfo)ObjectPersist.ReadConfig(typeof(ProductInfo), tempFilename);
			}
			finally
			{
				webClient.Dispose();
				File.Delete(tempFilename);
			}
			
			// Only a strictly newer published version is returned. An equal or older one gives
			// null.
			if (CompareVersion(productInfo.Version, oldVersion) > 0)
				return productInfo;
			return null;
		}
	}
}
