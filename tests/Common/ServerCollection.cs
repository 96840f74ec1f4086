using Xunit;

namespace X100.Tests.Common
{
    /// <summary>
    /// The tests that go through UpdateService hosted in this process run apart from the other tests:
    /// the service reads its connection string from this process's configuration.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class ServerCollection
    {
        public const string Name = "Common with UpdateService";
    }
}
