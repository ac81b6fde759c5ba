/*
 * Wraps a StringBuilder behind Append, insert, remove and substring calls, and most mutators
 * return this so calls can be chained. Byte input becomes characters through the object returned
 * by BufferConverter.R(), and ToByteArray hands the whole text to BufferConverter.c.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace App.Security.Keys
{
	internal sealed class TextBuilder
	{
		private StringBuilder builder;
		public int GetLength()
		{
			return builder.Length;
		}
		
		public void SetLength(int length)
		{
			builder.Length = length;
		}
		internal TextBuilder(String text) : this()
		{
			Append(text);
		}
		internal TextBuilder()
		{
			builder = new StringBuilder();
		}
		internal TextBuilder(int capacity)
		{
			builder = new StringBuilder(capacity);
		}
		internal void TrimTo(int length)
		{
			SetLength(length);
		}
		public TextBuilder Append(byte value)
		{
			builder.Append(value);
			return this;
		}
		public TextBuilder Append(Object value)
		{
			// value must not be null, since its ToString is called directly; the resulting string
			// then goes through Append(string).
			return Append(value.ToString());
		}
		public TextBuilder Append(TextBuilder other)
		{
			return Append(other.GetText());
		}
		public TextBuilder Append(byte[] data)
		{
			return AppendBytes(data, 0, data.Length);
		}
		public TextBuilder AppendBytes(byte[] data, int offset, int count)
		{
			builder.Append(BufferConverter.R().GetChars(data, offset, count));
			return this;
		}
		public TextBuilder Append(string text)
		{
			builder.Append(text);
			return this;
		}
		public TextBuilder Append(char value)
		{
			builder.Append(value);
			return this;
		}
		public TextBuilder AppendChars(char[] chars, int offset, int count)
		{
			builder.Append(chars, offset, count);
			return this;
		}
		/// <summary>
		/// end is exclusive: RemoveRange(2, 5) on "abcdefg" removes "cde" and leaves "abfg".
		/// </summary>
		public TextBuilder RemoveRange(int start, int end)
		{
			builder.Remove(start, end - start);
			return this;
		}
		public char CharAt(int index)
		{
			return builder[index];
		}
		public byte[] ToByteArray()
		{
			return BufferConverter.c(GetText());
		}
		public String GetText()
		{
			return builder.ToString();
		}
		public String Substring(int start, int length)
		{
			return builder.ToString(start, length);
		}
		public TextBuilder InsertText(int index, String text)
		{
			// A null text inserts the four characters "null" rather than nothing, so InsertText(0,
			// null) on "x" yields "nullx".
			if (text == null)
			{
				builder.Insert(index, "null");
				return this;
			}
			builder.Insert(index, text);
			return this;
		}
		public TextBuilder InsertChars(int index, params char[] chars)
		{
			builder.Insert(index, chars);
			return this;
		}
	}
}
