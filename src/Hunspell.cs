/*
 * Stems words with NHunspell dictionaries stored beside the assembly, keeping one cached instance
 * per language. Instance() builds and caches each language's dictionary on first request; Stem()
 * picks the shortest of the stems that Stems() returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace Mirinex.Lang.CS.Hunspell
{
	public class Hunspell : IStemmer
	{
		static Dictionary<string, Hunspell> instances;
		HashSet<string> stopWords;
		NHunspell.Hunspell hunspell = null;
		static string rootDir;
		static object lockObj;
		Hunspell(string lang)
		{
			hunspell = new NHunspell.Hunspell(Path.Combine(rootDir, lang + ".aff"), Path.Combine(rootDir, lang + ".dic"));

			stopWords = new HashSet<string>(File.ReadAllLines(Path.Combine(rootDir, lang + ".stopwords")));
		}
		static Hunspell()
		{
			instances = new Dictionary<string, Hunspell>();
			lockObj = new object();
			rootDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}


		public static Hunspell Instance()
		{
			return Instance("cs_CZ");
		}
		public static Hunspell Instance(string lang)
		{
			lock (lockObj)
			{
				// The lookup and the insert share the lock, so concurrent first calls build a
				// language's dictionary only once.
				if (instances.Keys.Contains(lang)) return instances[lang];


				instances.Add(lang, new Hunspell(lang));
				return instances[lang];
			}
		}



		public HashSet<string> StopWords => stopWords;

		public string Stem(string word)
		{
			var stems = Stems(word);
			if (stems != null && stems.Count > 0)
			{
				if (stems.Count == 1) return stems[0];
				// The shortest stem wins, so stems of lengths 5 and 3 give the 3-letter one; ties
				// keep the earlier stem because OrderBy is stable.
				return stems.OrderBy(o => o.Length)
			 .First();
			}
			// Returns null when Stems() finds nothing or returns null.
			return null;
		}

		public List<string> Stems(string word)
		{
			try
			{
				// lockObj is static, so stemming is serialized across all languages.
				lock (lockObj)
				{ return hunspell.Stem(word); }
			}
			catch (Exception)
			{
				// The lookup is tried up to three times, 50 ms and then 10 ms apart; the last
				// failure is logged and rethrown.
				System.Threading.Thread.Sleep(50);
				try
				{
					lock (lockObj)
					{
						return hunspell.Stem(word);
					}
				}
				catch (Exception)
				{
					try
					{
						System.Threading.Thread.Sleep(10);
						lock (lockObj)
						{ return hunspell.Stem(word); }
					}
					catch (Exception)
					{
						Console.WriteLine("hunspellStem  err");
						throw;
					}
				}
			}


		}


	}
}
