/*
 * Starts the Oak G service the ways a host does: through the constructor port with and without a
 * name, through lookup and drop, and through the console host's Main, which reads operation names
 * from standard input.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using W3C.Soap;
using Xunit;
using Proxy = Robotics.Proxy;

namespace Oak_G.Tests
{
    public class HostTests : OakGTest
    {
        [Fact]
        public void StartedServiceAnswersAGetOnTheForwardedPort()
        {
            // A fresh device has given no report yet, so the first Get reads frame 1.
            Proxy.Oak_GState state = Assert.IsType<Proxy.Oak_GState>(StartService().Get().Take());
            Assert.Equal(1, state.FrameNumber);
        }

        [Fact]
        public void LookupNamesTheServiceAndDropEndsIt()
        {
            ConstructorPort constructor = new ConstructorPort();
            CreateResponse created = Assert.IsType<CreateResponse>(Proxy.Contract.CreateService(constructor, "oak/arm").Take());
            Proxy.Oak_GOperations oak = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.ServiceForwarder<Proxy.Oak_GOperations>(created.Service);

            LookupResponse lookup = Assert.IsType<LookupResponse>(oak.DsspDefaultLookup().Take());
            Assert.Equal((Proxy.Contract.Identifier, "oak/arm"), (lookup.Contract, lookup.Service));

            Assert.IsType<DefaultDropResponseType>(oak.DsspDefaultDrop().Take());
            Assert.IsType<Fault>(oak.Get().Take());
            Assert.IsType<Fault>(oak.DsspDefaultLookup().Take());
        }

        [Fact]
        public void ExampleReportsAMethodThatIsNoOperationAndGoesOn()
        {
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            StringWriter printed = new StringWriter();
            // Each line names an operation for Main to run. Equals, Post and PostUnknownType are
            // not operations, so each must print "Unknown operation" and Main must go on to Get,
            // which prints the state's type name. The test finishes only if Main returns after the
            // last line.
            Console.SetIn(new StringReader("Equals\nPost\nPostUnknownType\nGet\n"));
            Console.SetOut(printed);
            try
            {
                Type.GetType("Oak_GHost.Program, Oak_G.Host").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                // The console is restored in finally, so a failing Main leaves no later test
                // writing into this buffer.
                Console.SetIn(input);
                Console.SetOut(output);
            }
            // Line endings are turned into "\n" so the check holds on any platform, and StartsWith
            // leaves room for whatever Main prints after the state.
            Assert.StartsWith("Unknown operation: Equals\nUnknown operation: Post\nUnknown operation: PostUnknownType\nOak_GState\n", printed.ToString().Replace("\r\n", "\n"));
        }

        [Fact]
        public void BothCreateServiceOverloadsNameTheNewService()
        {
            ConstructorPort constructor = new ConstructorPort();
            Assert.Equal("oak/left", Assert.IsType<CreateResponse>(Proxy.Contract.CreateService(constructor, "oak/left").Take()).Service);
            // Without a name, the service gets one under /Oak_G/, and the test does not fix what
            // follows.
            Assert.StartsWith("/Oak_G/", Assert.IsType<CreateResponse>(Proxy.Contract.CreateService(constructor).Take()).Service);
        }
    }
}
