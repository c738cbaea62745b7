/*
 * SOAP extension that shrinks message payloads. On the sending side, after serialization, the text
 * between the payload element's opening and closing tags becomes Base64 of the zipped text. On the
 * receiving side, before deserialization, the change is reversed. A request payload is found as
 * the first element inside the SOAP Body, and a response payload as <MethodResult>. ChainStream
 * puts a MemoryStream between the serializer and the wire stream, so both peers must apply this
 * extension to the same method for the payload to be readable.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Reflection;
using System.IO;

using MILATIA.Serialize;

namespace MILATIA.Web.Services
{
  [AttributeUsage(AttributeTargets.Method)]
  public class CompressionExtensionAttribute : SoapExtensionAttribute
  {
    private int priority = 1;

    public override Type ExtensionType
    {
      get { return typeof (CompressionExtension); }
    }

    public override int Priority
    {
      get { return priority; }
      set { priority = value; }
    }
  }
  public class CompressionExtension : SoapExtension
  {
    /// <summary>
    /// oldStream is the stream the framework passed in, on the wire side. newStream is the buffer
    /// that the serializer writes to and the deserializer reads from.
    /// </summary>
    private Stream oldStream;
    private Stream newStream;
    public override Stream ChainStream(Stream stream)
    {
      oldStream = stream;
      newStream = new MemoryStream();
      return newStream;
    }

    /// <summary>
    /// When SoapExtension is applied using an attribute
    /// this method is handled the normal run-time way...
    /// </summary>
    /// <param name="methodInfo"></param>
    /// <param name="attribute"></param>
    /// <returns></returns>
    public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
    {
      return null;
    }

    /// <summary>
    /// When SoapExtension is applied using Web.config, this method is used.
    /// </summary>
    /// <param name="WebServiceType"></param>
    /// <returns></returns>
    public override object GetInitializer(Type WebServiceType)
    {
      return this.GetType();
    }

    public override void Initialize(object initializer)
    {
    }

    /// <summary>
    /// Compresses the body after serializing and decompresses it before deserializing.
    /// </summary>
    /// <param name="message"></param>
    public override void ProcessMessage(SoapMessage message)
    {
      if (message.Stage == SoapMessageStage.AfterSerialize)
      {
        // newStream now holds the whole serialized envelope, so it is rewound before being read as
        // text.
        newStream.Position = 0;
        TextWriter writer = new StreamWriter(new MemoryStream());

        string xml = new StreamReader(newStream).ReadToEnd();
        string sFirstTag, sLastTag;

        int indexBodyNextStart = -1, indexBodyNextEnd = -1, nameLength = -1;
        // A client request wraps parameters in the request element, whose opening tag may carry
        // attributes, so its length is measured up to the first '>'. A server response uses the
        // fixed <NameResult> tag.
        if (message.GetType() == typeof(SoapClientMessage))
        {
          sFirstTag = string.Format("<{0}", RequestElementName(xml));
          sLastTag = string.Format("</{0}>", RequestElementName(xml));
          indexBodyNextStart = xml.IndexOf(sFirstTag);
          indexBodyNextEnd = xml.LastIndexOf(sLastTag);
          // The measured length includes any attributes and the closing '>'. For example, <GetData
          // xmlns="x"> gives 19.
          nameLength = xml.IndexOf(">", indexBodyNextStart) - indexBodyNextStart + 1;
        }
        else if (message.GetType() == typeof(SoapServerMessage))
        {
          sFirstTag = string.Format("<{0}Result>", message.MethodInfo.Name);
          sLastTag = string.Format("</{0}Result>", message.MethodInfo.Name);
          indexBodyNextStart = xml.IndexOf(sFirstTag);
          indexBodyNextEnd = xml.LastIndexOf(sLastTag);
          nameLength = sFirstTag.Length;
        }

        // Everything up to and including the opening tag is written unchanged.
        writer.Write(xml.Substring(0, indexBodyNextStart + nameLength));
              
        if (indexBodyNextEnd > -1)
        {
          // The length expression reduces to indexBodyNextEnd minus (start + nameLength), which is
          // exactly the text between the tags. For example, start 100, nameLength 19 and end 500
          // give Substring(119, 381).
          writer.Write(Convert.ToBase64String(
            Compression.Zip.Compress(
          MILATIA.Serialize.BinarySerializer.StringToByteArray(xml.Substring(indexBodyNextStart + nameLength, xml.Length - (indexBodyNextStart + nameLength + (xml.Length - indexBodyNextEnd)))))));
          // The closing tag and the rest of the envelope are written unchanged.
          writer.Write(xml.Substring(indexBodyNextEnd));
        }
        else
        {
          // With no closing tag found, the remainder is passed through uncompressed.
          writer.Write(xml.Substring(indexBodyNextStart + nameLength));
        }

        writer.Flush();
          ((StreamWriter)writer).BaseStream.Flush();
          ((StreamWriter)writer).BaseStream.Position = 0;

          // The rewritten envelope replaces the original on the wire stream.
          Copy(((StreamWriter)writer).BaseStream, oldStream);
        return;
      }
      // Reads the incoming wire stream and writes the restored XML into newStream for the
      // deserializer.
      if (message.Stage == SoapMessageStage.BeforeDeserialize)
      {
        TextWriter writer = new StreamWriter(new MemoryStream());
        string data = new StreamReader(oldStream).ReadToEnd();
        string sFirstTag, sLastTag;

        int indexBodyNextStart = -1, indexBodyNextEnd = -1, nameLength = -1;
        // This mirrors the sending side. A client receives a <NameResult> response, and a server
        // receives a request element.
        if (message.GetType() == typeof(SoapClientMessage))
        {
          sFirstTag = string.Format("<{0}Result>", message.MethodInfo.Name);
          sLastTag = string.Format("</{0}Result>", message.MethodInfo.Name);
          indexBodyNextStart = data.IndexOf(sFirstTag);
          indexBodyNextEnd = data.LastIndexOf(sLastTag);
          nameLength = sFirstTag.Length;
        }
        else if (message.GetType() == typeof(SoapServerMessage))
        {
          sFirstTag = string.Format("<{0}", RequestElementName(data));
          sLastTag = string.Format("</{0}>", RequestElementName(data));
          indexBodyNextStart = data.IndexOf(sFirstTag);
          indexBodyNextEnd = data.LastIndexOf(sLastTag);
          nameLength = data.IndexOf(">", indexBodyNextStart) - indexBodyNextStart + 1;
        }

          writer.Write(data.Substring(0, indexBodyNextStart + nameLength));
      
        if (indexBodyNextEnd > -1)
        {
          // Inverse of the sending path: Base64 decode, unzip, then convert the bytes back to a
          // string. This needs the payload to be exactly what the peer's AfterSerialize step
          // wrote.
          writer.Write(MILATIA.Serialize.BinarySerializer.ByteArrayToString(
            Compression.Zip.Decompress(
            Convert.FromBase64String(data.Substring(indexBodyNextStart + nameLength, data.Length - (indexBodyNextStart + nameLength + (data.Length - indexBodyNextEnd)))))));
          writer.Write(data.Substring(indexBodyNextEnd));
        }
        else
        {
          writer.Write(data.Substring(indexBodyNextStart + nameLength));
        }

        writer.Flush();
          ((StreamWriter)writer).BaseStream.Flush();
          ((StreamWriter)writer).BaseStream.Position = 0;

          Copy(((StreamWriter)writer).BaseStream, newStream);
        // Rewound so that the deserializer reads from the start.
        newStream.Position = 0;

      }
    }

    /// <summary>
    /// The request element is the first element in the SOAP body; its name may differ from the
    /// method name (RequestElementName, MessageName).
    /// </summary>
    private static string RequestElementName(string xml)
    {
      // Skips to the '>' that ends the Body tag, then to the next '<'. The name runs up to the
      // first space, '>' or '/'. For example, <soap:Body><GetData xmlns="x"> gives GetData.
      int start = xml.IndexOf('<', xml.IndexOf('>', xml.IndexOf(":Body"))) + 1;
      return xml.Substring(start, xml.IndexOfAny(new[] { ' ', '>', '/' }, start) - start);
    }

    /// <summary>
    /// Flushes the writer but disposes neither wrapper, so both streams stay open for the
    /// framework.
    /// </summary>
    private void Copy(Stream from, Stream to)
    {
      TextReader reader = new StreamReader(from);
      TextWriter writer = new StreamWriter(to);
      writer.Write(reader.ReadToEnd());
      writer.Flush();
    }

  }
}
