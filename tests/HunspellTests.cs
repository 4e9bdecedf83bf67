/*
 * Tests of the stemmer's jobs, through Hunspell.Instance() as a caller uses it.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Mirinex.Lang.CS.Hunspell.Tests
{
	public class HunspellTests
	{
		[Fact]
		public void InstanceCachesOneStemmerPerLanguage()
		{
			Assert.Same(Hunspell.Instance(), Hunspell.Instance("cs_CZ"));
			Assert.Throws<FileNotFoundException>(() => Hunspell.Instance("xx_NONE"));
		}

		[Fact]
		public void StemsGivesAllStems()
		{
			Assert.Equal(new List<string> { "bratřit", "bratr" }, Hunspell.Instance().Stems("bratři"));
		}

		[Fact]
		public void StemGivesTheShortestStemOrNull()
		{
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
