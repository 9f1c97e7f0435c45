/*
 * Reads records from a TextReader that the reader takes over and disposes. When hasHeaders is set,
 * the constructor consumes the first record as the header row. ReadNextRecord must succeed before
 * the indexers are used, because they read the current record's fields. ReadRecord skips empty
 * lines and joins quoted fields that span lines with '\n'. lineNumber counts physical lines for
 * error messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CommonUtil;

namespace NetShop.Common
{
    /// <summary>
    /// 读取导入用的 CSV 文件：逐条读记录，字段可用双引号括起（"" 表示一个引号，可含分隔符和换行）。
    /// 引号不成对或引号后有多余字符时抛出 MalformedCsvException；
    /// 有列头时某行字段比列头少则抛出 MissingFieldCsvException。
    /// </summary>
    public class CsvReader : IDisposable
    {
        private TextReader reader;
        private char delimiter;
        private bool hasHeaders;
        private string[] headers;
        private string[] fields;
        /// <summary>
        /// Stays -1 until the first record is read, and the header row is never counted.
        /// </summary>
        private long currentRecordIndex = -1;
        /// <summary>
        /// Counts every physical line consumed, including blank lines and continuation lines inside
        /// quotes.
        /// </summary>
        private long lineNumber;

        public CsvReader(TextReader reader, bool hasHeaders)
            : this(reader, hasHeaders, ',')
        {
        }

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
            this.delimiter = delimiter;
            if (hasHeaders)
            {
                List<string> first = this.ReadRecord();
                // Empty input gives an empty header array, so FieldCount is 0 and no later record
                // can fail the missing-field check.
                this.headers = first == null ? new string[0] : first.ToArray();
            }
        }

        /// <summary>
        /// 列头（没有列头时为空数组）
        /// </summary>
        public string[] GetFieldHeaders()
        {
            return this.headers ?? new string[0];
        }

        /// <summary>
        /// 字段数：有列头时为列头数，否则为当前记录的字段数
        /// </summary>
        public int FieldCount
        {
            get
            {
                if (this.headers != null)
                {
                    return this.headers.Length;
                }
                // Without headers, the count follows each record and can differ from line to line.
                return this.fields == null ? 0 : this.fields.Length;
            }
        }

        /// <summary>
        /// 当前记录序号（从0开始，不含列头）
        /// </summary>
        public long CurrentRecordIndex
        {
            get { return this.currentRecordIndex; }
        }

        public string this[int index]
        {
            // fields is null before the first successful read and after ReadNextRecord returns
            // false.
            get { return this.fields[index]; }
        }

        public string this[string header]
        {
            // The header lookup is an exact, case-sensitive match. An unknown name gives index -1,
            // which throws IndexOutOfRangeException.
            get { return this.fields[Array.IndexOf(this.GetFieldHeaders(), header)]; }
        }

        /// <summary>
        /// 读下一条记录，没有更多记录时返回 false
        /// </summary>
        public bool ReadNextRecord()
        {
            List<string> record = this.ReadRecord();
            if (record == null)
            {
                this.fields = null;
                return false;
            }
            // The index advances before validation, so it already counts a record that is then
            // rejected.
            this.currentRecordIndex++;
            // Only fewer fields than headers is rejected; extra trailing fields are kept.
            if (this.headers != null && record.Count < this.headers.Length)
            {
                throw new MissingFieldCsvException("第" + this.lineNumber + "行缺少字段：应有" + this.headers.Length + "个，只有" + record.Count + "个");
            }
            this.fields = record.ToArray();
            return true;
        }

        /// <summary>
        /// 读一条记录（跳过空行），到文件末尾返回 null
        /// </summary>
        private List<string> ReadRecord()
        {
            string line;
            do
            {
                line = this.reader.ReadLine();
                if (line == null)
                {
                    return null;
                }
                this.lineNumber++;
            }
            while (line.Length == 0);

            List<string> result = new List<string>();
            StringBuilder field = new StringBuilder();
            int i = 0;
            while (true)
            {
                field.Length = 0;
                // A quote opens a quoted field only as the first character. In an unquoted field,
                // such as ab"c, the quote is kept as text.
                if (i < line.Length && line[i] == '"')
                {
                    //引号括起的字段
                    i++;
                    while (true)
                    {
                        if (i >= line.Length)
                        {
                            // A line ending inside quotes pulls in the next line, and the break is
                            // stored as '\n' whatever the file's line ending was.
                            string next = this.reader.ReadLine();
                            if (next == null)
                            {
                                throw new MalformedCsvException("第" + this.lineNumber + "行的引号没有结束");
                            }
                            this.lineNumber++;
                            field.Append('\n');
                            line = next;
                            i = 0;
                            continue;
                        }
                        char c = line[i];
                        if (c == '"')
                        {
                            // Two quotes inside a quoted field give one literal quote. A single
                            // quote ends the field.
                            if (i + 1 < line.Length && line[i + 1] == '"')
                            {
                                field.Append('"');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        field.Append(c);
                        i++;
                    }
                    // After a closing quote, only the delimiter or the end of line may follow, so
                    // "ab"x throws.
                    if (i < line.Length && line[i] != this.delimiter)
                    {
                        throw new MalformedCsvException("第" + this.lineNumber + "行第" + (i + 1) + "个字符：引号后不是分隔符");
                    }
                }
                else
                {
                    // Unquoted fields are not trimmed; surrounding spaces are kept.
                    while (i < line.Length && line[i] != this.delimiter)
                    {
                        field.Append(line[i]);
                        i++;
                    }
                }
                result.Add(field.ToString());
                // A trailing delimiter yields a final empty field. For example, "a,b," gives a, b
                // and "", and a line holding only "," gives two empty fields.
                if (i >= line.Length)
                {
                    break;
                }
                //跳过分隔符
                i++;
            }
            return result;
        }

        public void Dispose()
        {
            if (this.reader != null)
            {
                this.reader.Dispose();
                // Clearing the reference makes a second Dispose do nothing.
                this.reader = null;
            }
        }
    }
}
