/*
 * Runs Oak_G as a console client. It asks the constructor service to create the service and wraps
 * the returned address in a forwarding operations port. It then turns each non-blank line of input
 * into one posted request. Request finds the proxy helper named by the line's first word and fills
 * a new body by reflection; Print walks the answer's data members recursively. A malformed line
 * only prints a message, and the loop goes on with the next line.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Robotics.Proxy;
using W3C.Soap;


namespace Oak_GHost
{
    /// <summary>
    /// Does the host's part for Oak_G: creates the service through its proxy on the constructor service,
    /// then posts one request a line from standard input, "OperationName Member=value ...",
    /// through the proxy's helper method of that name and prints the answer
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            // Take gives the first message waiting on the creation response port: a CreateResponse
            // carrying the new service's address, or a Fault.
            object created = Contract.CreateService(new ConstructorPort()).Take();
            if (created is Fault)
            {
                Print("", created);
                // A failed creation ends the program with exit code 1; the end of input ends it
                // with 0.
                return 1;
            }
            // The forwarder's ports pass each posted operation on to the service at that address.
            Oak_GOperations oak_G = DsspServiceBase.ServiceForwarder<Oak_GOperations>(((CreateResponse)created).Service);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // RemoveEmptyEntries makes a run of spaces act as one separator, so a blank or
                // all-space line gives no words and is skipped.
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0)
                {
                    Request(oak_G, words);
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the operation's body from the Member=value pairs, posts it and prints the answer
        /// </summary>
        private static void Request(Oak_GOperations oak_G, string[] words)
        {
            // A method counts only if it is public, is named exactly as the first word, takes one
            // by-value parameter and returns a PortSet type. For "GetReportMode VolatileMem=true"
            // it is a method GetReportMode whose parameter type is the body to fill.
            MethodInfo helper = typeof(Oak_GOperations).GetMethods()
                .FirstOrDefault(m => m.Name == words[0] && m.GetParameters().Length == 1 && !m.GetParameters()[0].IsOut
                                     && typeof(PortSet).IsAssignableFrom(m.ReturnType));
            if (helper == null)
            {
                Console.WriteLine("Unknown operation: " + words[0]);
                return;
            }
            Type bodyType = helper.GetParameters()[0].ParameterType;
            object body = Activator.CreateInstance(bodyType);
            foreach (string pair in words.Skip(1))
            {
                // The count of 2 keeps any further '=' in the value, so "Name=a=b" sets Name to
                // "a=b". A word without '=' gives one part and is rejected below.
                string[] member = pair.Split('=', 2);
                PropertyInfo property = bodyType.GetProperty(member[0]);
                // One bad pair drops the whole line before anything is posted.
                if (property == null || member.Length < 2)
                {
                    Console.WriteLine("Unknown member of " + bodyType.Name + ": " + pair);
                    return;
                }
                try
                {
                    // The text is converted to the property's own type, and the invariant culture
                    // makes "1.5" parse the same whatever the current culture is.
                    property.SetValue(body, Convert.ChangeType(member[1], property.PropertyType, CultureInfo.InvariantCulture));
                }
                catch (Exception e) when (e is FormatException || e is OverflowException)
                {
                    Console.WriteLine("Bad value for " + pair + ": " + e.Message);
                    return;
                }
            }
            // Invoking the helper posts the body and returns its response port; Take picks the
            // first answer waiting there, a response or a Fault.
            Print("", ((PortSet)helper.Invoke(oak_G, new[] { body })).Take());
        }

        /// <summary>
        /// Prints the answer's type, then its data members, one "Name: value" a line, or the Fault's reason
        /// </summary>
        private static void Print(string prefix, object answer)
        {
            if (answer is Fault)
            {
                Console.WriteLine("Fault: " + ((Fault)answer).Reason);
                return;
            }
            // An empty prefix marks the top-level call, so the type name is printed once and not
            // again for nested members.
            if (prefix == "")
            {
                Console.WriteLine(answer.GetType().Name);
            }
            foreach (PropertyInfo member in answer.GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute))))
            {
                object value = member.GetValue(answer);
                if (value == null || value is string || value.GetType().IsPrimitive)
                {
                    // Convert.ToString turns a null value into an empty string, so a null member
                    // prints as "Name: ".
                    Console.WriteLine(prefix + member.Name + ": " + Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    // Any other value is printed member by member under a dotted prefix, such as
                    // "Body.Service: ...".
                    Print(prefix + member.Name + ".", value);
                }
            }
        }
    }
}
