#:project ../src/Mirinex.Lang.CS.Hunspell.csproj
/*
 * Example: prints the stem and all stems of each word given as an argument, or that it is a stop word.
 */
using Mirinex.Lang.CS.Hunspell;

IStemmer stemmer = Hunspell.Instance();
foreach (var word in args)
{
	if (stemmer.StopWords.Contains(word)) Console.WriteLine($"{word}: stop word");
	else Console.WriteLine($"{word}: {stemmer.Stem(word)} (of {string.Join(", ", stemmer.Stems(word))})");
}
