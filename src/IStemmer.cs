/*
 * What a stemmer offers its callers: the stop words of its language, the shortest stem of a word and
 * all of its stems.
 */
using System.Collections.Generic;

namespace Mirinex.Lang.CS.Hunspell
{
	public interface IStemmer
	{
		HashSet<string> StopWords { get; }
		string Stem(string word);
		List<string> Stems(string word);
	}
}
