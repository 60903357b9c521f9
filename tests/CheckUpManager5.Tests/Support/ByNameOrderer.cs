using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("CheckUpManager5.Tests.ByNameOrderer", "CheckUpManager5.Tests")]
[assembly: TestCaseOrderer("CheckUpManager5.Tests.ByNameOrderer", "CheckUpManager5.Tests")]

namespace CheckUpManager5.Tests
{
    /// <summary>
    /// Runs the test classes and their tests in the order of their names, so that a run over the
    /// one shared database goes the same way every time.
    /// </summary>
    public class ByNameOrderer : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName, System.StringComparer.Ordinal);
        }

        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.DisplayName, System.StringComparer.Ordinal);
        }
    }
}
