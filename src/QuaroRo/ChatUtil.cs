/*
 * Converts between strings and raw UTF-16 bytes in the machine's byte order, two bytes per char,
 * which is how the chat packets carry text.
 */
using System;

namespace QuaroRo {
	public class ChatUtil {
		/// <summary>
		/// The byte length must be even.
		/// </summary>
		public static string StringFromByteArr(byte[] bytes)
		{
			char[] tempChar = new char[bytes.Length / 2];
			Buffer.BlockCopy(bytes, 0, tempChar, 0, bytes.Length);
			return new string(tempChar);
		}
		public static byte[] BytesFromString(string str)
		{
			byte[] tempData = new byte[str.Length * 2];
			Buffer.BlockCopy(str.ToCharArray(), 0, tempData, 0, tempData.Length);
			return tempData;
		}
		public static void PrintMsg(string message)
		{
			Console.WriteLine(message);
		}
	}
}
