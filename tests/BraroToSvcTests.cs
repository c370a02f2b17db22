/*
 * Round-trips a nested Cases tree through a live service host over HTTP and checks the inner name
 * survives XML serialization.
 */
using System.ServiceModel;
using Xunit;

namespace BraroTo
{
    public class BraroToSvcTests
    {
        [Fact]
        public void GetCasesReturnsSavedTree()
        {
            using (BraroToSvc.Open())
            {
                var client = ChannelFactory<IBraroToSvc>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(BraroToSvc.Address));
                client.SetCases(new Cases { new Case { Cases = new Cases { new Case { Name = "b" } } } });
                // Indexes the first child of the first top-level case.
                Assert.Equal("b", client.GetCases()[0].Cases[0].Name);
            }
        }
    }
}
