using System;
using System.IO;

namespace Ralviza.Tests
{
	/// <summary>Puts the spec lists where the spec classes read them: My Documents\サンプル団体\仕様リスト_システム.</summary>
	internal static class TestData
	{
		/// <summary>Copies each file of the output folder's 仕様リスト_システム that is not there yet; never overwrites.</summary>
		internal static void Install()
		{
			string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "仕様リスト_システム");
			string target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "サンプル団体", "仕様リスト_システム");
			Directory.CreateDirectory(target);
			foreach (string file in Directory.GetFiles(source))
			{
				string copy = Path.Combine(target, Path.GetFileName(file));
				if (!File.Exists(copy))
					File.Copy(file, copy);
			}
		}
	}
}
