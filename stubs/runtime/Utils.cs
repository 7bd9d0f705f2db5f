// Small working replacement for the runtime that the procedure's using lines name, written from
// its callers in this project; it is not the runtime itself. Strings, numbers, dates, text files,
// collections and structured types as the program uses them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string RTrim(string s) => s.TrimEnd(' ');
		public static string Trim(string s) => s.Trim(' ');
		public static int Len(string s) => s.Length;
		public static string Chr(int code) => ((char)code).ToString();
		public static string StringReplace(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
		public static string Concat(string s1, string s2, string separator) => s1 + separator + s2;
		public static string PadR(string s, int length, string fill) => s.PadRight(length, fill[0]);

		// Trailing blanks do not count; the result is -1, 0 or 1.
		public static int StrCmp(string s1, string s2) => Math.Sign(string.CompareOrdinal(RTrim(s1), RTrim(s2)));

		// from is 1-based; a length of -1 takes the rest.
		public static string Substring(string s, int from, int length)
		{
			int start = Math.Min(Math.Max(from - 1, 0), s.Length);
			return length < 0 ? s.Substring(start) : s.Substring(start, Math.Min(length, s.Length - start));
		}

		// Right-aligned in length characters, with a fixed count of decimals.
		public static string Str(decimal value, int length, int decimals)
		{
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
		}
	}

	public static class NumberUtil
	{
		public static double Random() => System.Random.Shared.NextDouble();

		// Text that is not a number is 0.
		public static decimal Val(string text, string decimalSeparator)
		{
			return decimal.TryParse(text.Trim().Replace(decimalSeparator, "."), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e)
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	/// <summary>
	/// Dates as text. Format code 2, the only one this program uses, is day/month/year; the empty
	/// date (DateTime.MinValue) is empty text.
	/// </summary>
	public class LocalUtil
	{
		public DateTime CToD(string value, int format)
		{
			return DateTime.TryParseExact(value.Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : DateTime.MinValue;
		}

		public string DToC(DateTime date, int format, string separator)
		{
			return date == DateTime.MinValue ? "" : date.ToString("dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// A text file under a base path. A file that cannot be created, opened, written or closed
	/// sets ErrCode and ErrDescription instead of throwing; a step that succeeds clears them.
	/// </summary>
	public class GxFile
	{
		readonly string basePath;
		StreamWriter writer;

		public GxFile(string basePath)
		{
			this.basePath = basePath;
		}

		public string Source { get; set; } = "";
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public string GetAbsoluteName() => Path.GetFullPath(Path.Combine(basePath, Source));

		public void Create() => Run(() => File.Create(GetAbsoluteName()).Dispose());

		// An empty encoding name is UTF-8.
		public void OpenWrite(string encoding) => Run(() => writer = new StreamWriter(GetAbsoluteName(), false, encoding == "" ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding)));

		public void WriteLine(string line) => Run(() => writer.WriteLine(line));

		public void Close() => Run(() =>
		{
			writer?.Dispose();
			writer = null;
		});

		void Run(Action step)
		{
			ErrCode = 0;
			ErrDescription = "";
			try
			{
				step();
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}
	}

	interface IGxCollection
	{
		Type ItemType { get; }
		void Clear();
		void Append(object item);
	}

	/// <summary>
	/// A list of structured-type items, numbered from 1.
	/// </summary>
	public class GXBaseCollection<T> : IGxCollection
	{
		readonly List<T> items = new List<T>();

		public int Count => items.Count;

		public T Item(int index) => items[index - 1];

		// index 0 appends; another index inserts at that 1-based position.
		public void Add(T item, int index) => items.Insert(index == 0 ? items.Count : index - 1, item);

		// A stable sort on the member of that name.
		public void Sort(string memberName)
		{
			PropertyInfo member = typeof(T).GetProperty("gxTpr_" + memberName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			List<T> sorted = items.OrderBy(item => member.GetValue(item)).ToList();
			items.Clear();
			items.AddRange(sorted);
		}

		Type IGxCollection.ItemType => typeof(T);
		void IGxCollection.Clear() => items.Clear();
		void IGxCollection.Append(object item) => items.Add((T)item);
	}

	/// <summary>
	/// Base of the structured types (SDTs). Their members are the properties named gxTpr_&lt;Member&gt;,
	/// read from XML elements of the same member name (case aside). A collection member holds one
	/// element per item.
	/// </summary>
	public abstract class GxUserType
	{
		protected IGxContext context;

		protected GxUserType(IGxContext context)
		{
			this.context = context;
		}

		// False, with the members as far as they were read, when the text is not such XML.
		public bool FromXml(string xml, object messages, string name, string nameSpace)
		{
			try
			{
				Read(XElement.Parse(xml));
				return true;
			}
			catch (Exception e) when (e is XmlException || e is FormatException || e is OverflowException)
			{
				return false;
			}
		}

		void Read(XElement element)
		{
			foreach (XElement child in element.Elements())
			{
				PropertyInfo member = GetType().GetProperty("gxTpr_" + child.Name.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (member == null)
					continue;
				if (member.GetValue(this) is IGxCollection collection)
				{
					collection.Clear();
					foreach (XElement itemElement in child.Elements())
					{
						GxUserType item = (GxUserType)Activator.CreateInstance(collection.ItemType, context);
						item.Read(itemElement);
						collection.Append(item);
					}
				}
				else
				{
					member.SetValue(this, member.PropertyType == typeof(string) ? child.Value : Convert.ChangeType(child.Value, member.PropertyType, CultureInfo.InvariantCulture));
				}
			}
		}
	}
}
