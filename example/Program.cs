// The start: does the host's part for Orchestration_1. Each Addresses document of the input folder
// goes to the engine stand-in, which activates the orchestration with it; the send side writes each
// sent message into the output folder under its FILE.ReceivedFileName.
namespace CustomOutputFile.Example {
    using System;
    using System.IO;
    using System.Xml;
    using BizTalk.CustomOutputFile.Name;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    internal static class Program {
        private static int Main(string[] args) {
            if (args.Length != 2) {
                Console.Error.WriteLine("Usage: CustomOutputFile.Example INPUT_FOLDER OUTPUT_FOLDER");
                return 2;
            }
            if (!Directory.Exists(args[0])) {
                Console.Error.WriteLine("The input folder " + args[0] + " does not exist.");
                return 1;
            }
            string[] inputs = Directory.GetFiles(args[0], "*.xml");
            if (inputs.Length == 0) {
                Console.Error.WriteLine("The input folder " + args[0] + " holds no Addresses document (*.xml).");
                return 1;
            }
            Array.Sort(inputs, StringComparer.Ordinal);
            Directory.CreateDirectory(args[1]);
            string written = null;
            BTXSession session = new BTXSession(message => {
                written = Path.Combine(args[1], (string)message.GetPropertyValue(typeof(FILE.ReceivedFileName)));
                File.WriteAllText(written, message.Parts[0].Document.OuterXml);
            });
            foreach (string input in inputs) {
                XmlDocument document = new XmlDocument();
                document.Load(input);
                written = null;
                session.Activate(typeof(Orchestration_1), document);
                Console.WriteLine(input + " -> " + (written ?? "nothing sent"));
            }
            return 0;
        }
    }
}
