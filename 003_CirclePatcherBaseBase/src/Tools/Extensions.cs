using System;

namespace CirclePatcherBase.Tools {
	public static class Extensions {
		/// <summary>
		/// "True"/"true" give true; any other text, also empty, gives false.
		/// </summary>
		public static bool ToBool (this string value) {
			bool result;
			return bool.TryParse(value?.Trim(), out result) && result;
		}

		/// <summary>
		/// Empty text gives an empty array.
		/// </summary>
		public static byte[] ToByteArray_FromBase64String (this string value) {
			return Convert.FromBase64String(value ?? "");
		}

		public static string ToBase64String (this byte[] value) {
			return value == null ? "" : Convert.ToBase64String(value);
		}
	}
}
