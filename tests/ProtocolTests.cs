namespace DemoWpfClient.Tests
{
    using Garrolor.MTM.V1;
    using Google.Protobuf.Reflection;
    using Xunit;

    public class ProtocolTests
    {
        /// <summary>
        /// Each class finds its descriptor by position: a proto whose order drifts from the
        /// embedded descriptor gives a class the descriptor of another message.
        /// </summary>
        [Fact]
        public void EveryMessageOfTheDescriptorsIsTheClassOfItsName()
        {
            foreach (var file in new[] { MtmV1Reflection.Descriptor, ToolOffsetV1Reflection.Descriptor })
            {
                foreach (var message in file.MessageTypes)
                {
                    Assert.Equal(message.Name, message.ClrType.Name);
                    Assert.Same(message, message.ClrType.GetProperty("Descriptor").GetValue(null));
                }
            }
        }
    }
}
