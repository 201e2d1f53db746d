using System.IO;

namespace CirclePatcherBase.Tools {
	public static class CopyDirectory {
		/// <summary>
		/// Copies the folder with its subfolders into target, overwriting files that are there.
		/// </summary>
		public static void Copy (DirectoryInfo source, DirectoryInfo target) {
			target.Create();
			foreach (FileInfo file in source.GetFiles())
				file.CopyTo(Path.Combine(target.FullName, file.Name), true);
			foreach (DirectoryInfo sub in source.GetDirectories())
				Copy(sub, new DirectoryInfo(Path.Combine(target.FullName, sub.Name)));
		}
	}
}
