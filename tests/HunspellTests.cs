/*
 * Tests of the stemmer's jobs, through Hunspell.Instance() as a caller uses it.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Mirinex.Lang.CS.Hunspell.Tests
{
	/// <summary>
	/// Checks, through Hunspell.Instance(), that the default stemmer equals the cs_CZ one, that an
	/// unknown language throws, that a language dictionary written at run time gets its own
	/// stemmer, and the shortest-stem, all-stems and stop-word results.
	/// </summary>
	public class HunspellTests
	{
		[Fact]
		public void InstanceCachesOneStemmerPerLanguage()
		{
			Assert.Same(Hunspell.Instance(), Hunspell.Instance("cs_CZ"));
			Assert.Throws<FileNotFoundException>(() => Hunspell.Instance("xx_NONE"));
			var dir = Path.GetDirectoryName(typeof(Hunspell).Assembly.Location);
			// The affix rule S adds "s" to a stem, so "cats" stems to "cat".
			File.WriteAllText(Path.Combine(dir, "en_XX.aff"), "SET UTF-8\nSFX S Y 1\nSFX S 0 s .\n");
			File.WriteAllText(Path.Combine(dir, "en_XX.dic"), "1\ncat/S\n");
			File.WriteAllText(Path.Combine(dir, "en_XX.stopwords"), "the\n");
			var english = Hunspell.Instance("en_XX");
			Assert.NotSame(Hunspell.Instance(), english);
			Assert.Equal("cat", english.Stem("cats"));
			Assert.Contains("the", english.StopWords);
			// Stop words must stay per language, not merge into the cached default.
			Assert.DoesNotContain("the", Hunspell.Instance().StopWords);
		}

		[Fact]
		public void StemsGivesAllStems()
		{
			// List equality checks order too, so "bratřit" must come before "bratr".
			Assert.Equal(new List<string> { "bratřit", "bratr" }, Hunspell.Instance().Stems("bratři"));
		}

		[Fact]
		public void StemGivesTheShortestStemOrNull()
		{
			// Of the two stems, "bratr" (five letters) beats "bratřit" (seven).
			Assert.Equal("bratr", Hunspell.Instance().Stem("bratři"));
			Assert.Null(Hunspell.Instance().Stem("xqzzw"));
			Assert.Null(Hunspell.Instance().Stem(""));
		}

		[Fact]
		public void StopWordsHoldTheLanguagesList()
		{
			Assert.Contains("že", Hunspell.Instance().StopWords);
		}
	}
}
