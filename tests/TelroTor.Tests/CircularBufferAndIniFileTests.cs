/*
 * Runs the same ring-buffer checks on three CircularBuffer types through reflection. It also reads
 * an INI file from a temporary file into MemIniFile and compares copies made with CopyTo through
 * Equals in both directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace TelroTor.Tests
{
    /// <summary>
    /// The ring buffers (the program's, its Util copy and the CompactPlusConnect copy) and the in-memory INI file.
    /// </summary>
    public class CircularBufferAndIniFileTests
    {
        /// <summary>
        /// Each row hands one closed generic type to the theory, so one test body covers all three
        /// buffers.
        /// </summary>
        public static IEnumerable<object[]> Buffers()
        {
            yield return new object[] { typeof(TelroTor.CircularBuffer<int>) };
            yield return new object[] { typeof(TelroTor.Util.CircularBuffer<int>) };
            yield return new object[] { typeof(CompactPlusConnect.Util.CircularBuffer<int>) };
        }

        [Theory]
        [MemberData(nameof(Buffers))]
        public void BufferKeepsEveryItemAddedAndOnceFullTheNewestOldestFirst(Type type)
        {
            // The int argument is the capacity, 5 here.
            object buffer = Activator.CreateInstance(type, 5);
            // Members are looked up by name, so nothing in the test depends on a shared base type.
            Func<int[]> data = () => (int[])type.GetMethod("GetData").Invoke(buffer, null);
            type.GetMethod("Add").Invoke(buffer, new object[] { 1 });
            type.GetMethod("Add").Invoke(buffer, new object[] { 2 });
            // Below capacity, GetData returns only the stored items, in the order they were added.
            Assert.Equal(new[] { 1, 2 }, data());

            // capacity 5, two stored, four added: the batch wraps past the end
            type.GetMethod("AddRange").Invoke(buffer, new object[] { new[] { 3, 4, 5, 6 } });
            // Six items in a buffer of 5: item 1 is dropped, and 2 through 6 remain, oldest first.
            Assert.Equal(new[] { 2, 3, 4, 5, 6 }, data());
            type.GetMethod("Add").Invoke(buffer, new object[] { 7 });
            // One more item in the full buffer drops the oldest, 2.
            Assert.Equal(new[] { 3, 4, 5, 6, 7 }, data());
        }

        [Fact]
        public void IniFileReadsAHeaderWithoutClosingBracketAndEqualsOnlyTheSameSectionsAndKeys()
        {
            // GetTempFileName creates an empty file, and the finally block deletes it even when an
            // assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                // "[General" has no closing bracket, yet its key is expected under the section
                // General.
                File.WriteAllLines(file, new[] { "[General", "Name=A", "[Other]", "Key=1" });
                var ini = new IniFile.MemIniFile(file);
                ini.ReadMemIniFile();
                Assert.Equal("A", ini.GetString("General", "Name", ""));
                Assert.Equal(1, ini.GetInt("Other", "Key", 0));

                // An empty path gives a buffer that exists only in memory, which CopyTo fills.
                var copy = new IniFile.MemIniFile("");
                ini.CopyTo(copy);
                Assert.True(ini.Equals(copy));
                copy.SetString("Other", "More", "2");
                // One extra key makes the two unequal, and the reverse comparison below shows
                // Equals is not a subset check.
                Assert.False(ini.Equals(copy));
                Assert.False(copy.Equals(ini));
                // Removing the second section, Other, leaves copy with General only. That still
                // differs from ini's two sections.
                copy.Sections.RemoveAt(1);
                Assert.False(ini.Equals(copy));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
