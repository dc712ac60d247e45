  using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


namespace QualeRia.Utils
{
	public static class ClassString
	{
		/// <summary>
		/// Split string based on characters passed in
		/// </summary>
		/// <param name="text">String to process</param>
		/// <param name="delimiterChars">Char[] array contained delimiters</param>
		/// <returns>List of Strings</returns>
		public static List<string> Split(this string text, char[] delimiterChars)
		{
			List<String> sep = new List<string>();
			// Empty entries are kept, so "a,,b" split on ',' gives "a", "", "b". The string-array
			// overload drops them and gives "a", "b".
			string[] splitChars = text.Split(delimiterChars, StringSplitOptions.None);
			foreach (string str in splitChars)
			{
				sep.Add(str);
			}
			return sep;
		}
		/// <summary>
		/// Split string based on character passed in
		/// </summary>
		/// <param name="text">String to process</param>
		/// <param name="delimiterChars">Char contained delimiter</param>
		/// <returns>List of Strings</returns>
		public static List<string> Split(this string text, char delimiterChars)
		{
			char[] delimiterCh = { delimiterChars };
			return Split(text, delimiterCh);
		}

		public static List<string> Split(this string text, string[] separatingChars)
		{
			List<String> sep = new List<string>();
			string[] splitChars = text.Split(separatingChars, StringSplitOptions.RemoveEmptyEntries);
			foreach (string str in splitChars)
			{
				sep.Add(str);
			}
			return sep;
		}
		public static String ReplaceLineBreaks(this String lines, String replacement)
		{
			// CRLF is replaced before lone CR and LF, so each Windows break becomes one
			// replacement: "a\r\nb" with "|" gives "a|b", not "a||b".
			return lines
					.Replace("\r\n", replacement)
					.Replace("\r", replacement)
					.Replace("\n", replacement);
		}
		public static List<string> Split(this string text, string separatingChars)
		{
			string[] splitChar = { separatingChars };
			return Split(text, splitChar);
		}
		public static string[] SplitString(this string text, string[] separatingChars)
		{
			return text.Split(separatingChars, StringSplitOptions.None);
		}

		public static bool ToBool(this string str)
		{
			bool bTemp;
			if (bool.TryParse(str, out bTemp))
			{
				return bTemp;
			}
			return false;
		}

		/// <summary>
		/// Goes through GetDouble and casts, so "12.9" gives 12, "-3.7" gives -3 and "0x1F" gives
		/// 31. Text with no digits, such as "abc", gives 0.
		/// </summary>
		public static Int16 ToInt16(this string str)
		{
			return (Int16)str.GetDouble();
		}

		public static UInt16 ToUInt16(this string str)
		{
			return (UInt16)str.GetDouble();
		}

		public static Int32 ToInt32(this string str)
		{
			return (Int32)str.GetDouble();
		}

		public static UInt32 ToUInt32(this string str)
		{
			return (UInt32)str.GetDouble();
		}

		public static Int64 ToInt64(this string str)
		{
			return (Int64)str.GetDouble();
		}
		public static Int64 ToLong(this string str)
        {
			return (Int64)str.GetDouble();
        }
		public static UInt64 ToUInt64(this string str)
		{
			return (UInt64)str.GetDouble();
		}
		public static UInt64 ToULong(this string str)
		{
			return str.ToUInt64();
		}
		public static Int16 ToShort(this string str)
		{
			return str.ToInt16();
		}
		public static UInt16 ToUShort(this string str)
		{
			return str.ToUInt16();
		}

		public static decimal ToDecimal(this string str)
		{
			decimal dtemp;
			if (decimal.TryParse(str, out dtemp))
			{
				return dtemp;
			}
			return 0;
		}

		public static float ToFloat(this string str)
		{
			return (float)str.GetDouble();
		}

		/// <summary>
		/// Uses double.TryParse, so unlike ToInt32 it returns 0 for "0x1F", and it follows the
		/// current culture's number format.
		/// </summary>
		public static double ToDouble(this string str)
		{
			double dtemp;
			if (double.TryParse(str, out dtemp))
			{
				return dtemp;
			}
			return 0;
		}

		public static byte[] ToBytes(this string data)
		{
			return Encoding.UTF8.GetBytes(data);
		}

		public static string GetString(this byte[] data)
        {
			return Encoding.UTF8.GetString(data);
        }
		public static String GetHexaString(this List<byte> data)
		{
			return GetHexaString(data.ToArray());
		}

		/// <summary>
		/// Each byte becomes two lowercase hex digits plus a space, so {0x0A, 0xFF} gives "0a ff "
		/// with a trailing space; an empty array gives "".
		/// </summary>
		public static String GetHexaString( this byte[] data)
		{
			String Result = "";
			foreach(byte bval in data)
            {
				Result += string.Format(string.Format("{0:x2} ", bval));
			}
			return Result;
		}
		/// <summary>
		/// Uppercases the text, then adds hex digits until the first other character, with no
		/// prefix handling: "1a" gives 26, "1G5" gives 1 and "0x1A" gives 0.
		/// </summary>
		public static short HexaToInt16(this string data)
		{
			short nVal = 0;
			byte[] bNum = Encoding.UTF8.GetBytes(data.ToUpper());
			short nTemp;
			int k = 0, nLen = bNum.Length;
			for (k = 0; k < nLen; k++)
			{
				if (bNum[k] >= (byte)'0' && bNum[k] <= (byte)'9')
					nTemp = (short)(bNum[k] - (byte)'0');
				else if (bNum[k] >= (byte)'A' && bNum[k] <= (byte)'F')
					nTemp = (short)(bNum[k] - (byte)'A' + 10);
				else
					break;

				nVal = (short)(nVal * 16 + nTemp);
			}
			return nVal;
		}
		public static ushort HexaToUInt16(this string data)
        {
			ushort nVal = 0;
			byte[] bNum = Encoding.UTF8.GetBytes(data.ToUpper());
			ushort nTemp;
			int k = 0, nLen = bNum.Length;
			for (k = 0; k < nLen; k++)
			{
				if (bNum[k] >= (byte)'0' && bNum[k] <= (byte)'9')
					nTemp = (ushort)(bNum[k] - (byte)'0');
				else if (bNum[k] >= (byte)'A' && bNum[k] <= (byte)'F')
					nTemp = (ushort)(bNum[k] - (byte)'A' + 10);
				else
					break;

				nVal = (ushort)(nVal * 16 + nTemp);
			}
			return nVal;
		}
		public static int HexaToInt32(this string data)
		{
			int nVal = 0;
			byte[] bNum = Encoding.UTF8.GetBytes(data.ToUpper());
			int k = 0, nLen = bNum.Length, nTemp;
			for (k = 0; k < nLen; k++)
			{
				if (bNum[k] >= (byte)'0' && bNum[k] <= (byte)'9')
					nTemp = (bNum[k] - (byte)'0');
				else if (bNum[k] >= (byte)'A' && bNum[k] <= (byte)'F')
					nTemp = (bNum[k] - (byte)'A' + 10);
				else
					break;

				nVal = (nVal * 16 + nTemp);
			}
			return nVal;
		}
		public static long HexaToInt64(this string data)
		{
			long nVal = 0;
			byte[] bNum = Encoding.UTF8.GetBytes(data.ToUpper());
			long k = 0, nTemp;
			int nLen = bNum.Length;
			for (k = 0; k < nLen; k++)
			{
				if (bNum[k] >= (byte)'0' && bNum[k] <= (byte)'9')
					nTemp = (bNum[k] - (byte)'0');
				else if (bNum[k] >= (byte)'A' && bNum[k] <= (byte)'F')
					nTemp = (bNum[k] - (byte)'A' + 10);
				else
					break;

				nVal = (nVal * 16 + nTemp);
			}
			return nVal;
		}
		/// <summary>
		/// Convert system Encoding from UTF8 to Unicode.
		/// </summary>
		/// <param name="bytes">The ByteArray to Encode</param>
		/// <returns>Encode UTF8String</returns>
		public static string ByteToUTF8String(this byte[] bytes)
		{
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// Convert a Unicode (UTF-16) byte array to a string.
		/// </summary>
		/// <param name="bytes">The ByteArray to decode</param>
		/// <returns>Decoded string</returns>
		public static string ByteToUnicodeString(this byte[] bytes)
		{
			return Encoding.Unicode.GetString(bytes);
		}
		/// <summary>
		/// Empty input returns false. Without bHexa, a leading "0x" or a trailing 'h' switches to
		/// hex mode so a to f are allowed; with bHexa set, the "0x" prefix itself is rejected. The
		/// counters start at -1, so a second '.', sign or exponent fails. A sign is allowed only at
		/// index 0, and 'h' only as the last character in hex mode.
		/// </summary>
		public static bool isNumeric(this byte[] st, bool bHexa = false)
		{
			int countDecimal = -1, countPlus = -1, countMinus = -1, countDot = -1;
			int i = 0, len = st.Length;
			bool bIsNumeric = bHexa;

			if (len <= 0) return false;
			if (!bHexa && len > 1)
			{
				if (st[0] == (byte)('0') && (st[1] == (byte)('x') || st[1] == (byte)('X')))
				{
					bIsNumeric = true;
					i += 2;
				}
				if (st[len - 1] == (byte)('h') || st[len - 1] == (byte)('H'))
				{
					bIsNumeric = true;
				}
			}
			while (i < len)
			{
				int ch = st[i];
				switch (ch)
				{
					case (byte)'.':
						if (++countDot > 0)
							return false;
						break;
					case (byte)'e':
					case (byte)'E':
						if (!bIsNumeric)
						{
							if (++countDecimal == 0)
							{
								// A trailing 'e' is not numeric.
								if (i + 1 >= len || (st[i + 1] != (byte)('-') && st[i + 1] != (byte)('+')))
									return false;
								i += 2;
							}
							else if (countDecimal > 0)
								return false;
						}
						break;
					case (byte)'a':
					case (byte)'b':
					case (byte)'c':
					case (byte)'d':
					case (byte)'f':
					case (byte)'A':
					case (byte)'B':
					case (byte)'C':
					case (byte)'D':
					case (byte)'F':
						if (!bIsNumeric)
							return false;
						break;
					case (byte)'H':
					case (byte)'h':
						if (bIsNumeric && i == len - 1)
							return true;
						return false;
					case (byte)('-'):
						if (++countMinus > 0 || i != 0)
							return false;
						break;
					case (byte)('+'):
						if (++countPlus > 0 || i != 0)
							return false;
						break;
					default:
						if (ch < '0' || ch > '9')
							return false;
						break;
				}
				i++;
			}
			return true;
		}
        public static Int16 GetInt16(this byte[] st)
		{
			return (Int16)GetDouble(st);
		}

		public static Int16 GetInt16(this string str)
		{
			return GetInt16(Encoding.UTF8.GetBytes(str));
		}

        public static Int32 GetInt32(this byte[] st)
        {
			return (Int32)GetDouble(st);
        }
        public static Int32 GetInt32(this string str)
        {
			return GetInt32(Encoding.UTF8.GetBytes(str));
        }

		public static Int64 GetInt64(this byte[] st)
        {
			return (Int64)GetDouble(st);
        }
		public static Int64 GetInt64(this string str)
        {
			return GetInt64(Encoding.UTF8.GetBytes(str));

		}
		public static double GetDouble(this String str)
        {
			return GetDouble(Encoding.UTF8.GetBytes(str));
		}
		public static float GetFloat(this String str)
		{
			return (float)str.GetDouble();
		}
		/// <summary>
		/// Parses by hand. In decimal mode digits build up until a letter a to f stops parsing; any
		/// other character is skipped, so "1,000" gives 1000. A '-' anywhere negates the result. A
		/// "0x" prefix or a trailing 'h' selects hex, where 'e' counts as a digit and reaching the
		/// 'h' ends parsing, so "1Fh" gives 31. Empty input gives 0.
		/// </summary>
		public static double GetDouble(this byte[] st, bool bHexa = false)
		{
			double val = 0, valex = 0;
			int i = 0, ns = -1, ps = -1, ndot = -1, ne = -1;
			double dv = 1;
			bool bStop = false;

			int len = st.Length;
			bool ishex = bHexa;

			if (st.Length >= 2 && st[0] == '0')
			{
				if (st[1] == 'x' || st[1] == 'X')
				{
					ishex = true;
					i += 2;
				}
			}
			if ((len) > 0)
			{
				if (st[len - 1] == (byte)('h') || st[len - 1] == (byte)('H'))
				{
					ishex = true;
				}
			}
			while (i < st.Length && !bStop)
			{
				int ch = st[i];
				// dv shrinks before each character after the '.' is read, so in "12.5" the '5'
				// adds 5 * 0.1 for 12.5.
				if (ndot >= 0)
				{
					dv = dv / 10;
				}
				// After an 'e' with a sign, the rest from the sign onward is parsed recursively as
				// the exponent: "1.5e+2" gives valex 2 and a result of 150, and "2e-1" gives 0.2.
				if (ne >= 0)
				{
					len = st.Length - i;
					byte[] exponentBytes = new byte[len];
					Array.Copy(st, i, exponentBytes, 0, len);
					valex = exponentBytes.GetDouble(ishex);
					break;
				}
				switch (ch)
				{
					case '.':
						ndot++;
						break;
					case '-':
						ns++;
						break;
					case '+':
						ps++;
						break;
					case 'H':
					case 'h':
						return val;
					case 'E':
					case 'e':
						if (ishex)
						{
							if (ch >= 'A' && ch <= 'F')
								val = val * 16 + (ch - 'A' + 10);
							else if (ch >= 'a' && ch <= 'f')
								val = val * 16 + (ch - 'a' + 10);
						}
						else
						{
							ne++;
							// An 'e' without a following sign ends parsing, as does a trailing 'e'.
							if (i + 1 >= st.Length || (st[i + 1] != '-' && st[i + 1] != '+'))
							{
								// The sign is applied here because this return skips the one at
								// the end, so "-3e5" gives -3.
								if (ns >= 0)
									val = -1 * val;
								return val;
							}
						}
						break;
					default:
						{
							if (ishex)
							{
								if (ch >= 'A' && ch <= 'F')
									val = val * 16 + (ch - 'A' + 10);
								else if (ch >= 'a' && ch <= 'f')
									val = val * 16 + (ch - 'a' + 10);
								else if (ch >= '0' && ch <= '9')
									val = val * 16 + (ch - '0');
							}
							else
							{
								// A hex letter ends decimal parsing, so "12abc" gives 12; other
								// non-digits fall through and are ignored.
								if (ch >= 'A' && ch <= 'F' || ch >= 'a' && ch <= 'f')
									bStop = true;
								else if (ch >= '0' && ch <= '9')
								{
									if (ndot >= 0)
										val += (ch - '0') * dv;
									else
										val = val * 10 + (ch - '0');
								}
							}
						}
						break;
				}
				i++;
			}
			if (ne >= 0)
			{
				val *= Math.Pow(10, valex);
			}
			if (ns >= 0)
			{
				val = -1 * val;
			}
			return val;
		}
		public static bool CheckingSpecialText(string txt)
		{
			// Returns true when the text contains any of ~ ! @ # $ % ^ & * ( ) = + | \ / : ; ? " <
			// > ', so "a/b" matches while "a-b" and "a_b" do not. The Regex is built again on each
			// call.
			Regex rex = new Regex(@"[~!@\#$%^&*\()\=+|\\/:;?""<>']");
			return rex.IsMatch(txt);
		}
    }
}
