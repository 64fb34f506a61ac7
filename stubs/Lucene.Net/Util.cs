extern alias L48;
// Stand-in for Lucene.Net 3.0.3 (not served): Version, analyzers and the imported-only
// namespaces part 002 names, handing the work to Lucene.Net 4.8.
using System.IO;
using LA = L48::Lucene.Net.Analysis;
using LU = L48::Lucene.Net.Util;

namespace Lucene.Net.Util
{
    public enum Version { LUCENE_30, LUCENE_CURRENT }

    static class Compat
    {
#pragma warning disable 618
        /// <summary>Analyzers and parsers run as 3.0 for both versions (classic tokens, phrases
        /// for split words); IndexWriterConfig uses <see cref="Writer"/>.</summary>
        internal static LU.LuceneVersion Of(Version v) { return LU.LuceneVersion.LUCENE_30; }
#pragma warning restore 618
        internal const LU.LuceneVersion Writer = LU.LuceneVersion.LUCENE_48;
    }
}

namespace Lucene.Net.Support
{
    /// <summary>Only imported by part 002; a namespace needs a type.</summary>
    public static class Facade { }
}

namespace Lucene.Net.Analysis
{
    public abstract class Analyzer
    {
        internal LA.Analyzer Inner;
    }
}

namespace Lucene.Net.Analysis.Standard
{
    using Lucene.Net.Util;
    using LSt = L48::Lucene.Net.Analysis.Standard;

    public class StandardAnalyzer : Analyzer
    {
        public StandardAnalyzer(Version version) { Inner = new LSt.StandardAnalyzer(Compat.Of(version)); }

        public StandardAnalyzer(Version version, TextReader stopwords) { Inner = new LSt.StandardAnalyzer(Compat.Of(version), stopwords); }
    }
}
