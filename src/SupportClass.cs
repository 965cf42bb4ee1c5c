using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

/// <summary>
/// Helpers that stand in for the Java library classes the records were written against.
/// </summary>
public class SupportClass
{
	/// <summary>
	/// Splits a text into tokens as Java's StringTokenizer does: every character of the
	/// delimiter string separates, runs of delimiters give no empty token, and tokens are not
	/// trimmed.
	/// </summary>
	public class Tokenizer
	{
		private readonly string[] tokens;
		private int next;

		public Tokenizer(string source) : this(source, " \t\n\r\f")
		{
		}

		public Tokenizer(string source, string delimiters)
		{
			this.tokens = source.Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
		}

		public bool HasMoreTokens()
		{
			return next < tokens.Length;
		}

		public string NextToken()
		{
			return tokens[next++];
		}
	}

	/// <summary>
	/// Sets fields of a calendar by Java's Calendar field numbers. A calendar stands for the
	/// current local time from its first use here.
	/// </summary>
	public class CalendarManager
	{
		public static readonly CalendarManager manager = new CalendarManager();

		private readonly ConditionalWeakTable<Calendar, StrongBox<DateTime>> times = new ConditionalWeakTable<Calendar, StrongBox<DateTime>>();

		private StrongBox<DateTime> TimeOf(Calendar calendar)
		{
			return times.GetValue(calendar, delegate { return new StrongBox<DateTime>(DateTime.Now); });
		}

		public void Set(Calendar calendar, int field, int fieldValue)
		{
			StrongBox<DateTime> time = TimeOf(calendar);
			DateTime t = time.Value;
			switch (field)
			{
				case 11: // hour of day
					time.Value = t.AddHours(fieldValue - t.Hour);
					break;
				case 12: // minute
					time.Value = t.AddMinutes(fieldValue - t.Minute);
					break;
				case 13: // second
					time.Value = t.AddSeconds(fieldValue - t.Second);
					break;
				case 14: // millisecond
					time.Value = t.AddTicks(-(t.Ticks % TimeSpan.TicksPerSecond)).AddMilliseconds(fieldValue);
					break;
				default:
					throw new NotSupportedException("Calendar field " + field);
			}
		}

		public DateTime GetDateTime(Calendar calendar)
		{
			return TimeOf(calendar).Value;
		}
	}

	/// <summary>
	/// A set: Add leaves out an element that is already present.
	/// </summary>
	public abstract class SetSupport : ICollection
	{
		private readonly ISet<object> elements;

		protected SetSupport(ISet<object> elements)
		{
			this.elements = elements;
		}

		public bool Add(object element)
		{
			return elements.Add(element);
		}

		public bool Contains(object element)
		{
			return elements.Contains(element);
		}

		public int Count
		{
			get
			{
				return elements.Count;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return elements.GetEnumerator();
		}

		public void CopyTo(Array array, int index)
		{
			foreach (object element in elements)
			{
				array.SetValue(element, index++);
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}
	}

	/// <summary>
	/// A set whose elements are told apart by Equals.
	/// </summary>
	public class HashSetSupport : SetSupport
	{
		public HashSetSupport() : base(new HashSet<object>())
		{
		}
	}

	/// <summary>
	/// A set kept in the IComparable order of its elements; elements that compare as 0 are the
	/// same.
	/// </summary>
	public class TreeSetSupport : SetSupport
	{
		public TreeSetSupport() : base(new SortedSet<object>(Comparer<object>.Create(delegate(object a, object b) { return ((IComparable) a).CompareTo(b); })))
		{
		}

		public TreeSetSupport(ICollection elements) : this()
		{
			foreach (object element in elements)
			{
				Add(element);
			}
		}
	}

	/// <summary>
	/// The date in the format's short date pattern, a space, then its short time pattern.
	/// </summary>
	public static string FormatDateTime(DateTimeFormatInfo format, DateTime date)
	{
		return date.ToString(format.ShortDatePattern + " " + format.ShortTimePattern, format);
	}
}
