/*
 * Builds one XML request document per call to a device. The root is methodRequest, holding
 * methodName, messageID and an initially empty methodParameters element, and each string parameter
 * is appended as a numbered element typed UTF8String. Every new instance takes the shared static
 * counter as its ID and then increments it. ToString yields the serialized XML, and whoever
 * receives the reply sets hasReturned and invokes the return handler.
 */
using System;
using System.Linq;
using System.Xml;

public class MethodCall
{
    public delegate void OnReturnDelegate(String returnValue);

    public Int32 instanceMessageID { get; set; }
    /// <summary>
    /// Shared by all instances: the first call built gets ID 0, the next 1, and so on.
    /// </summary>
    public static Int32 messageNumber = 0;
    /// <summary>
    /// Suffix for the next parameter element, so the first is Parameter0 and the second Parameter1.
    /// </summary>
    public int paramNumber = 0;
    public XmlDocument doc = null;
    private OnReturnDelegate OnReturn;

    public MethodCall(String methodName)
    {
        hasReturned = false;
        doc = new XmlDocument();
        XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
        doc.AppendChild(docNode);

        XmlElement methodRequestNode = doc.CreateElement("methodRequest");

        XmlElement methodName_element = doc.CreateElement("methodName");
        XmlText methodName_text = doc.CreateTextNode(methodName);
        methodName_element.AppendChild(methodName_text);
        methodRequestNode.AppendChild(methodName_element);

        XmlElement messageID = doc.CreateElement("messageID");
        XmlText messageID_text = doc.CreateTextNode(messageNumber.ToString());
        messageID.AppendChild(messageID_text);
        methodRequestNode.AppendChild(messageID);

        XmlElement methodParameters = doc.CreateElement("methodParameters");
        methodRequestNode.AppendChild(methodParameters);

        // The declaration is appended first, so methodRequest becomes the DocumentElement.
        doc.AppendChild(methodRequestNode);

        instanceMessageID = messageNumber;
        messageNumber++;
    }

    public override String ToString()
    {
        return this.doc.OuterXml;
    }

    public void AddStringParameterToXml(String param)
    {
        XmlElement docElement = doc.DocumentElement;
        // LastChild is methodParameters only because the constructor appends it after methodName
        // and messageID; adding another child after it there would send parameters to the wrong
        // element.
        XmlNode methodParameters = docElement.LastChild;

        // add the parameter as element and its value
        XmlElement Parameter1 = doc.CreateElement("Parameter" + paramNumber.ToString());
        paramNumber++; // increment value

        // Set type attribute for parameter1
        XmlAttribute parameter1_type = doc.CreateAttribute("type");
        parameter1_type.Value = "UTF8String";
        Parameter1.Attributes.Append(parameter1_type);

        XmlText par1 = doc.CreateTextNode(param);
        Parameter1.AppendChild(par1);
        methodParameters.AppendChild(Parameter1);
    }

    public Boolean hasReturned { get; set; }

    public OnReturnDelegate OnReturnHandler
    {
        set
        {
            this.OnReturn = value;
        }

        get
        {
            return this.OnReturn;
        }
    }
}
