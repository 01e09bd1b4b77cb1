/*
 * Holds an INI file in memory as an ordered list of sections, each with an ordered list of name
 * and value pairs. ReadMemIniFile first probes the file's encoding, strict UTF-8 and then
 * Encoding.Default, which also sets loaded, and only then parses lines into Sections; Get and Set
 * look entries up case-insensitively, and Save writes the lists back out as UTF-8. Order and
 * duplicates are kept throughout, so positions in Sections matter to CopyTo and Equals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IniFile {
    public class MemIniFile {
        public string FileName;
        /// <summary>
        /// Set by GetFileEncoding when the whole file decodes without error, and checked by
        /// ReadMemIniFile before it parses.
        /// </summary>
        public bool loaded;
        public List<Section> Sections;

        public void AddSection(string name) {
            Section section = new Section();
            section.Name = name;
            // The new section goes at the end, which is where ReadMemIniFile and SetString look
            // for it when adding the keys that follow.
            Sections.Add(section);
        }

        public MemIniFile(string filename) {
            loaded = false;
            Sections = new List<Section>();
            FileName = filename;

        }

        public void ReadMemIniFile() {
            string sLine, sSectionText;
            // The encoding probe must run before the check below because it resets loaded and sets
            // it only when the file could be read and decoded; an unreadable or undecodable file
            // leaves Sections untouched.
            Encoding CurEncoding = GetFileEncoding(FileName);
            if (!loaded) return;

            // Sections is not cleared first, so reading twice appends a second copy of every
            // section.
            using (StreamReader SR = new StreamReader(FileName, CurEncoding))
            {
                while ((sLine = SR.ReadLine()) != null)
                {
                    // Lines shorter than three characters are skipped, so "a=" or a blank line
                    // never adds anything.
                    if (sLine.Length >= 3)
                    {
                        if (sLine[0] == '[')
                        {
                            // Everything between '[' and the first ']' (or the end of a line
                            // without one) becomes the name. A duplicate header is appended as a
                            // separate section rather than merged, and lookups then find the
                            // first one.
                            int nameEnd = sLine.IndexOf(']');
                            sSectionText = sLine.Substring(1, (nameEnd > 0 ? nameEnd : sLine.Length) - 1);
                            AddSection(sSectionText);
                        }
                        else
                        {
                            // Key lines before the first header are dropped, and no comment syntax
                            // is recognized, so ";a=1" becomes a key named ";a".
                            if (Sections.Count > 0)
                            {
                                if (sLine.IndexOf('=') > 0)
                                {
                                    // The name is the text before the first '=' and the value
                                    // everything after it, untrimmed: "a = b=c" gives name "a "
                                    // and value " b=c"; a line starting with '=' fails the test
                                    // above and is ignored.
                                    Sections[Sections.Count - 1].AddKey(sLine.Substring(0, sLine.IndexOf('=')), sLine.Substring(sLine.IndexOf('=') + 1, sLine.Length - sLine.IndexOf('=') - 1));
                                }
                            }
                        }
                    }
                }
            }
            loaded = true;
        }

        public void CopyTo(MemIniFile dest) {
            dest.FileName = this.FileName;
            // Clearing first keeps dest.Sections[i] aligned with this.Sections[i] for the key copy
            // below; dest gets new Section and Key objects, so editing one file afterwards leaves
            // the other alone.
            dest.Sections.Clear();
            for (int i = 0; i < this.Sections.Count; i++) {
                dest.AddSection(this.Sections[i].Name);
                for (int j = 0; j < this.Sections[i].Keys.Count; j++) {
                    dest.Sections[i].AddKey(this.Sections[i].Keys[j].Name, this.Sections[i].Keys[j].Value);
                }
            }
        }

        public Boolean Equals(MemIniFile dest)
        {
            // Comparison is positional and order-sensitive with case-sensitive names, unlike the
            // lookups; a key whose value in dest is empty matches any value here, so a.Equals(b)
            // and b.Equals(a) can differ.
            Boolean equal = (this.Sections.Count == dest.Sections.Count);
            for (int i = 0; equal && i < this.Sections.Count; i++)
            {
                if (dest.Sections[i].Name != this.Sections[i].Name) equal = false;
                if (dest.Sections[i].Keys.Count != this.Sections[i].Keys.Count) equal = false;
                for (int j = 0; equal && j < this.Sections[i].Keys.Count; j++)
                {
                    if (dest.Sections[i].Keys[j].Name != this.Sections[i].Keys[j].Name) equal = false;
                    if (dest.Sections[i].Keys[j].Value != string.Empty && dest.Sections[i].Keys[j].Value != this.Sections[i].Keys[j].Value) equal = false;
                }
            }
            return equal;
        }
        public void Save()
        {
            _save(this, this.FileName);
        }

        public void Save(string FileName)
        {
            _save(this, FileName);
        }

        public void Save(MemIniFile MemIniFile)
        {
            // Writes the given instance to its own FileName, not to this one's.
            _save(MemIniFile, MemIniFile.FileName);
        }

        public void Save(MemIniFile MemIniFile, string FileName)
        {
            _save(MemIniFile, FileName);
        }

        public string GetString(MemIniFile MemIni, string strSection, string strKey, string strDefault)
        {
            for (int intSection = 0; intSection < MemIni.Sections.Count; intSection++)
            {
                // Names are compared after ToUpper, and the search goes on past a matching section
                // that lacks the key, so a key missing from the first section of a name is still
                // found in a later one.
                if (MemIni.Sections[intSection].Name.ToUpper() == strSection.ToUpper())
                {
                    for (int intKey = 0; intKey < MemIni.Sections[intSection].Keys.Count; intKey++)
                    {
                        if (MemIni.Sections[intSection].Keys[intKey].Name.ToUpper() == strKey.ToUpper())
                        {
                            return (MemIni.Sections[intSection].Keys[intKey].Value);
                        }
                    }
                }
            }
            return strDefault;
        }
        public string GetString(string strSection, string strKey, string strDefault)
        {
            for (int intSection = 0; intSection < Sections.Count; intSection++)
            {
                if (Sections[intSection].Name.ToUpper() == strSection.ToUpper())
                {
                    for (int intKey = 0; intKey < Sections[intSection].Keys.Count; intKey++)
                    {
                        if (Sections[intSection].Keys[intKey].Name.ToUpper() == strKey.ToUpper())
                        {
                            return Sections[intSection].Keys[intKey].Value;
                        }
                    }
                }
            }
            return strDefault;
        }
		public int GetInt(string strSection, string strKey, int intDefault){
			for(int intSection = 0; intSection < Sections.Count; intSection++) {
				if(Sections[intSection].Name.ToUpper() == strSection.ToUpper()) {
					for(int intKey = 0; intKey < Sections[intSection].Keys.Count; intKey++) {
						if(Sections[intSection].Keys[intKey].Name.ToUpper() == strKey.ToUpper()) {
							try {
								// Any value Convert.ToInt32 rejects, such as "abc" or one outside
								// the int range, yields intDefault instead of throwing; "42" gives
								// 42.
								return Convert.ToInt32(Sections[intSection].Keys[intKey].Value);
							} catch (Exception) {
								return intDefault;
							}

						}
					}
				}
			}
			return intDefault;
		}

        public bool SetString(MemIniFile MemIni, string strSection, string strKey, string strValue)
        {
            // This overload only updates a key that already exists in MemIni and returns false
            // without adding anything otherwise.
            for (int intSection = 0; intSection < MemIni.Sections.Count; intSection++)
            {
                if (MemIni.Sections[intSection].Name.ToUpper() == strSection.ToUpper())
                {
                    for (int intKey = 0; intKey < MemIni.Sections[intSection].Keys.Count; intKey++)
                    {
                        if (MemIni.Sections[intSection].Keys[intKey].Name.ToUpper() == strKey.ToUpper())
                        {
                            MemIni.Sections[intSection].Keys[intKey].Value = strValue;
                            return true;
                        }
                    }
               }
            }
            return false;
        }

        public bool SetString(string strSection, string strKey, string strValue)
        {
            for (int intSection = 0; intSection < Sections.Count; intSection++)
            {
                if (Sections[intSection].Name.ToUpper() == strSection.ToUpper())
                {
                    for (int intKey = 0; intKey < Sections[intSection].Keys.Count; intKey++)
                    {
                        if (Sections[intSection].Keys[intKey].Name.ToUpper() == strKey.ToUpper())
                        {
                            Sections[intSection].Keys[intKey].Value = strValue;
                            return true;
                        }
                    }
                    // The first matching section gets the new key even when a later section of the
                    // same name already holds it.
                    Sections[intSection].AddKey(strKey,strValue);
                    return true;
                }
            }
            AddSection(strSection);
            Sections[Sections.Count - 1].AddKey(strKey, strValue);
            // The value is stored in every case; the result is true when the section existed and
            // false when it had to be created.
            return false;
        }

       private void _save(MemIniFile src, string fn)
       {
           // The file is overwritten, not appended to, and Encoding.UTF8 makes the writer emit a
           // byte order mark.
           using (StreamWriter SW = new StreamWriter(fn, false, Encoding.UTF8))
           {
               for (int i = 0; i < src.Sections.Count; i++)
               {
                   // A blank line separates sections, and each line is written as "[name]" or
                   // "name=value", the form ReadMemIniFile parses back.
                   if (i > 0) SW.WriteLine();
                   SW.WriteLine('[' + src.Sections[i].Name + ']');
                   for (int j = 0; j < src.Sections[i].Keys.Count; j++)
                   {
                       SW.WriteLine(src.Sections[i].Keys[j].Name + '=' + src.Sections[i].Keys[j].Value);
                   }
               }
           }
       }

       /// <summary>
       /// Returns the whole file decoded as strict UTF-8 or, if that fails, as Encoding.Default; if
       /// both fail it prints an error and returns an empty string.
       /// </summary>
       private static string GetFileTextFromUtf8WithoutBomOrAnsiEncoding(string inputFileName)
       {
           StringBuilder sb = new StringBuilder();
           byte[] ab = System.IO.File.ReadAllBytes(inputFileName);

           Decoder utf8Decoder = Encoding.UTF8.GetDecoder();
           // DecoderExceptionFallback makes invalid bytes throw instead of becoming replacement
           // characters, which is what lets a failed decode move on to the next encoding.
           utf8Decoder.Fallback = new DecoderExceptionFallback();

           try
           {
               char[] ac = new char[utf8Decoder.GetCharCount(ab, 0, ab.Length, true)];
               utf8Decoder.GetChars(ab, 0, ab.Length, ac, 0);
               Array.ForEach(ac, c => sb.Append(c));
           }
           catch (DecoderFallbackException)
           {
               Decoder defaultDecoder = Encoding.Default.GetDecoder();
               defaultDecoder.Fallback = new DecoderExceptionFallback();

               try
               {
                   char[] ac = new char[defaultDecoder.GetCharCount(ab, 0, ab.Length, true)];
                   defaultDecoder.GetChars(ab, 0, ab.Length, ac, 0);
                   Array.ForEach(ac, c => sb.Append(c));
               }
               catch (DecoderFallbackException)
               {
                   Console.WriteLine("ERROR: UNKNOWN ENCODING!");
               }
           }

           return sb.ToString();
       }

       private Encoding GetFileEncoding(String inputFileName)
       {
           StringBuilder sb = new StringBuilder();
           loaded = false;
           byte[] ab;
           try
           {
               ab = File.ReadAllBytes(inputFileName);
           }
           catch (Exception)
           {
               // A file that cannot be read reports Encoding.Default with loaded still false.
               return Encoding.Default;
           }

           Decoder utf8Decoder = Encoding.UTF8.GetDecoder();
           utf8Decoder.Fallback = new DecoderExceptionFallback();

           try
           {
               char[] ac = new char[utf8Decoder.GetCharCount(ab, 0, ab.Length, true)];
               utf8Decoder.GetChars(ab, 0, ab.Length, ac, 0);
               Array.ForEach(ac, c => sb.Append(c));
               loaded = true;
               return Encoding.UTF8;
           }
           catch (DecoderFallbackException)
           {
               Decoder defaultDecoder = Encoding.Default.GetDecoder();
               defaultDecoder.Fallback = new DecoderExceptionFallback();

               try
               {
                   char[] ac = new char[defaultDecoder.GetCharCount(ab, 0, ab.Length, true)];
                   defaultDecoder.GetChars(ab, 0, ab.Length, ac, 0);
                   Array.ForEach(ac, c => sb.Append(c));
                   loaded = true;
                   return Encoding.Default;
               }
               catch (DecoderFallbackException)
               {
                   // Bytes invalid in both encodings also return Encoding.Default, but loaded
                   // stays false, so ReadMemIniFile parses nothing.
                   return Encoding.Default;
               }
           }
       }

        public class Key
        {
            public string Name;
            public string Value;
            public Key(string Name, string Value)
            {
                this.Name = Name;
                this.Value = Value;
            }
            public override string ToString()
            {
                // Joins name and value with ':', not the '=' form that Save writes.
                return Name + ":" + Value;
            }
        }

        public class Section
        {
            public string Name;
            public List<Key> Keys;
            public Section()
            {
                this.Keys = new List<Key>();
            }
            /// <summary>
            /// Appends without checking for an existing name, so one section can hold duplicate
            /// keys.
            /// </summary>
            public void AddKey(string Name, string Value)
            {
                Key key = new Key(Name, Value);
                Keys.Add(key);
            }
            public override string ToString()
            {
                // Example: a section "Net" with two keys renders as "Section Net [2]".
                return "Section " + Name + " [" + Keys.Count + "]";
            }
        }
    }
}
