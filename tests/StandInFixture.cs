using StandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the stand-in (stubs/) once for the test classes of the "stand-in" collection.
    /// </summary>
    public class StandInFixture
    {
        public const int Port = 8781;

        public readonly StandInServer Server = new StandInServer();

        public StandInFixture()
        {
            Server.Start(Port);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
