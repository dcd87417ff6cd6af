/*
 * Checks that Preloader.Load runs to completion without throwing any exception.
 */
using TorleNix.Wpf.Preload;
using Xunit;

namespace TorleNix.Tests.Preload
{
    public class PreloaderTests
    {
        [Fact]
        public void Load_CreatesEachLibraryObjectWithoutError()
        {
            Assert.Null(Record.Exception(() => Preloader.Load()));
        }
    }
}
