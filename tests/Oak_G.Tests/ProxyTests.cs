/*
 * Checks the proxy types with no service running: the state and a query go through the binary
 * serializer and back, Clone is tested, and the combined port is looked up by contract.
 */
using System.IO;
using Microsoft.Dss.Core;
using Robotics.Proxy;
using Xunit;

namespace Oak_G.Tests
{
    public class ProxyTests
    {
        private static T RoundTrip<T>(T value) where T : IDssSerializable, new()
        {
            MemoryStream stream = new MemoryStream();
            value.Serialize(new BinaryWriter(stream));
            // Rewinding to 0 lets the fresh T read what was just written; without it, reading
            // would start at the end of the stream.
            stream.Position = 0;
            return (T)new T().Deserialize(new BinaryReader(stream));
        }

        [Fact]
        public void StateAndQuerySurviveTheBinaryTransport()
        {
            Oak_GState state = new Oak_GState { FrameNumber = 7, AccelerationX = 1.5f, AccelerationY = -2.25f, AccelerationZ = 9.81f };
            Oak_GState copy = RoundTrip(state);
            // A null device name must survive as null.
            Assert.Null(copy.UserDeviceName);
            Assert.Equal(new[] { 7, 1.5f, -2.25f, 9.81f }, new[] { copy.FrameNumber, copy.AccelerationX, copy.AccelerationY, copy.AccelerationZ });

            SetUserChannelNameQuery query = RoundTrip(new SetUserChannelNameQuery { Channel = 2, UserChannelName = "Y axis", VolatileMem = true });
            Assert.Equal((2, "Y axis", true), (query.Channel, query.UserChannelName, query.VolatileMem));

            state.UserDeviceName = "Arm";
            Oak_GState clone = (Oak_GState)state.Clone();
            // Clone must give a new object that has the same name, frame number and readings.
            Assert.NotSame(state, clone);
            Assert.Equal((state.UserDeviceName, state.FrameNumber, state.AccelerationZ), (clone.UserDeviceName, clone.FrameNumber, clone.AccelerationZ));
        }

        [Fact]
        public void CombinedOperationsPortKeepsOak_GOperationsUnderTheContract()
        {
            CombinedOperationsPort combined = new CombinedOperationsPort();
            // Indexing by the contract identifier must return the very port that the property
            // holds.
            Assert.Same(combined.Oak_GOperations, combined[Contract.Identifier]);
        }
    }
}
