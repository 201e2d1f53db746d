/*
 * Wraps another XmlWriter and passes every call straight through, with one change: when
 * forceEndTags is set, WriteEndElement writes a full closing tag, so an empty element comes out as
 * <a></a> instead of <a />. XmlExtensions.ToXml places this wrapper between XmlSerializer and the
 * writer built on the string writer, so serialized output gets this behaviour without touching the
 * serializer. The wrapper holds only the inner writer and the flag. WriteState is read from the
 * inner writer, and closing or disposing the wrapper closes the inner writer. XmlWriter helpers
 * that are not overridden, such as WriteElementString, are built on these overrides, so their end
 * tags also follow the flag.
 */
using System.Xml;

namespace OBDATEC.Core.XML
{
  internal class WBXmlWriter : XmlWriter
  {
    #region Fields

    /// <summary>
    /// The wrapper owns this writer: Close, which disposing also reaches, closes it.
    /// </summary>
    private readonly XmlWriter m_BaseWriter;
    private readonly bool m_ForceEndTags;

    #endregion

    #region Constructors

    public WBXmlWriter(XmlWriter writer, bool forceEndTags)
    {
      m_BaseWriter = writer;
      m_ForceEndTags = forceEndTags;
    }

    #endregion

    #region Methods

    public override void WriteStartDocument()
    {
      m_BaseWriter.WriteStartDocument();
    }

    public override void WriteStartDocument(bool standalone)
    {
      m_BaseWriter.WriteStartDocument(standalone);
    }

    public override void WriteEndDocument()
    {
      m_BaseWriter.WriteEndDocument();
    }

    public override void WriteDocType(string name, string pubid, string sysid, string subset)
    {
      m_BaseWriter.WriteDocType(name, pubid, sysid, subset);
    }

    public override void WriteStartElement(string prefix, string localName, string ns)
    {
      m_BaseWriter.WriteStartElement(prefix, localName, ns);
    }

    /// <summary>
    /// This is the only method whose behaviour depends on the flag. With the flag set, a start tag
    /// followed directly by this call yields an explicit closing tag, and content in between makes
    /// no difference.
    /// </summary>
    public override void WriteEndElement()
    {
      if (m_ForceEndTags)
      {
        m_BaseWriter.WriteFullEndElement();
      }
      else
      {
        m_BaseWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// A full end tag is requested explicitly here, so this method ignores the flag.
    /// </summary>
    public override void WriteFullEndElement()
    {
      m_BaseWriter.WriteFullEndElement();
    }

    public override void WriteStartAttribute(string prefix, string localName, string ns)
    {
      m_BaseWriter.WriteStartAttribute(prefix, localName, ns);
    }

    public override void WriteEndAttribute()
    {
      m_BaseWriter.WriteEndAttribute();
    }

    public override void WriteCData(string text)
    {
      m_BaseWriter.WriteCData(text);
    }

    public override void WriteComment(string text)
    {
      m_BaseWriter.WriteComment(text);
    }

    public override void WriteProcessingInstruction(string name, string text)
    {
      m_BaseWriter.WriteProcessingInstruction(name, text);
    }

    public override void WriteEntityRef(string name)
    {
      m_BaseWriter.WriteEntityRef(name);
    }

    public override void WriteCharEntity(char ch)
    {
      m_BaseWriter.WriteCharEntity(ch);
    }

    public override void WriteWhitespace(string ws)
    {
      m_BaseWriter.WriteWhitespace(ws);
    }

    public override void WriteString(string text)
    {
      m_BaseWriter.WriteString(text);
    }

    /// <summary>
    /// The low char comes before the high char, matching the parameter order of the XmlWriter
    /// method being overridden.
    /// </summary>
    public override void WriteSurrogateCharEntity(char lowChar, char highChar)
    {
      m_BaseWriter.WriteSurrogateCharEntity(lowChar, highChar);
    }

    public override void WriteChars(char[] buffer, int index, int count)
    {
      m_BaseWriter.WriteChars(buffer, index, count);
    }

    public override void WriteRaw(char[] buffer, int index, int count)
    {
      m_BaseWriter.WriteRaw(buffer, index, count);
    }

    public override void WriteRaw(string data)
    {
      m_BaseWriter.WriteRaw(data);
    }

    public override void WriteBase64(byte[] buffer, int index, int count)
    {
      m_BaseWriter.WriteBase64(buffer, index, count);
    }

    public override void Close()
    {
      m_BaseWriter.Close();
    }

    public override void Flush()
    {
      m_BaseWriter.Flush();
    }

    public override string LookupPrefix(string ns)
    {
      return m_BaseWriter.LookupPrefix(ns);
    }

    /// <summary>
    /// Delegating the state lets callers such as XmlSerializer see whether the inner writer has
    /// started, closed or is inside an element.
    /// </summary>
    public override WriteState WriteState => m_BaseWriter.WriteState;

    #endregion
  }
}
