/*
 * Keeps settings in an ini-style text file with no cache: each call reloads every line,
 * FindSection finds the header, and FindKey searches from there up to the next header. WriteValue
 * edits that list and writes all lines back, so other lines survive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WindowsApplication587
{
	/// <summary>
	/// Конфигурационный файл в формате ini: [секция] и строки ключ=значение.
	/// Как у профильных файлов Windows: нет файла, секции или ключа - возвращается значение по
	/// умолчанию; запись создаёт недостающее и сохраняет остальные строки; имена секций и ключей
	/// сравниваются без учёта регистра. Файл в UTF-8.
	/// </summary>
	public class CIni
	{
		private string path;

		public CIni(string path)
		{
			this.path = path;
		}

		public string ReadValue(string section, string key, string defaultValue)
		{
			List<string> lines = ReadLines();
			int index = FindKey(lines, section, key);
			if (index < 0) return defaultValue;
			// The value is all text after the first '=', trimmed: "Path = a=b" gives "a=b".
			return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
		}

		public int ReadValueInt(string section, string key, int defaultValue)
		{
			int result;
			// An absent key reads as "", which fails to parse just as "12px" does, so both give
			// defaultValue.
			return int.TryParse(ReadValue(section, key, ""), out result) ? result : defaultValue;
		}

		public void WriteValue(string section, string key, string value)
		{
			List<string> lines = ReadLines();
			int index = FindKey(lines, section, key);
			if (index >= 0) {
				lines[index] = key + "=" + value;
			}
			else {
				int sectionIndex = FindSection(lines, section);
				if (sectionIndex < 0) {
					lines.Add("[" + section + "]");
					lines.Add(key + "=" + value);
				}
				else {
					// Новый ключ встаёт после последней непустой строки своей секции
					int end = sectionIndex + 1;
					for (int i = sectionIndex + 1; i < lines.Count && !IsSection(lines[i]); i++)
						if (lines[i].Trim() != "") end = i + 1;
					lines.Insert(end, key + "=" + value);
				}
			}
			// The whole file is rewritten, without a byte-order mark.
			File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
		}

		public void WriteValueInt(string section, string key, int value)
		{
			WriteValue(section, key, value.ToString());
		}

		private List<string> ReadLines()
		{
			if (!File.Exists(path)) return new List<string>();
			return new List<string>(File.ReadAllLines(path, Encoding.UTF8));
		}

		private static bool IsSection(string line)
		{
			string s = line.Trim();
			return s.StartsWith("[") && s.EndsWith("]");
		}

		private static int FindSection(List<string> lines, string section)
		{
			for (int i = 0; i < lines.Count; i++)
				if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
					return i;
			return -1;
		}

		private static int FindKey(List<string> lines, string section, string key)
		{
			int sectionIndex = FindSection(lines, section);
			if (sectionIndex < 0) return -1;
			for (int i = sectionIndex + 1; i < lines.Count && !IsSection(lines[i]); i++) {
				int eq = lines[i].IndexOf('=');
				if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}
	}
}
