/*
 * Stand-in for the outside SOAP client script the project used (a MonoBehaviour on the
 * "SoapPackage" object), written from its callers (WebService) only. RequestSync makes a real
 * SOAP 1.1 call over HTTP: the operation element Service (its prefix bound to ServiceNS) holds
 * the tree's arguments as elements; the reply element named by Details (an XPath, "tns" bound to
 * ServiceNS) comes back as a tree whose children are (element name, text), e.g. ("return", ..).
 * HttpClient honours the default proxy (http_proxy), which points the service host at the
 * stand-in service. No server, a timeout, an HTTP error or a SOAP fault throw.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;

public class SoapObject : MonoBehaviour
{
    public string SoapUrl;
    public string Details;
    public string Service;
    public string ServiceNS;

    const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

    public SimpleTree<DictionaryEntry> RequestSync(SimpleTree<DictionaryEntry> tree, float timeout)
    {
        XmlDocument request = new XmlDocument();
        XmlElement envelope = request.CreateElement("soap", "Envelope", SOAP_ENV);
        request.AppendChild(envelope);
        XmlElement body = request.CreateElement("soap", "Body", SOAP_ENV);
        envelope.AppendChild(body);
        XmlElement operation = request.CreateElement(Service, ServiceNS);
        body.AppendChild(operation);
        AddArguments(operation, tree);

        string reply;
        using (HttpClient client = new HttpClient())
        {
            client.Timeout = TimeSpan.FromSeconds(timeout);
            HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Post, SoapUrl);
            message.Content = new StringContent(request.OuterXml, Encoding.UTF8, "text/xml");
            message.Headers.Add("SOAPAction", "\"\"");

            using (HttpResponseMessage response = client.Send(message))
            {
                reply = new StreamReader(response.Content.ReadAsStream()).ReadToEnd();
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException("SOAP: HTTP " + (int)response.StatusCode + " " + reply);
                }
            }
        }

        XmlDocument doc = new XmlDocument();
        doc.LoadXml(reply);
        XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("soap", SOAP_ENV);
        ns.AddNamespace("tns", ServiceNS);

        XmlNode fault = doc.SelectSingleNode("//soap:Fault", ns);
        if (fault != null)
        {
            throw new Exception("SOAP fault: " + fault.InnerText);
        }

        XmlNode details = doc.SelectSingleNode(Details, ns);
        if (details == null)
        {
            throw new Exception("SOAP: no " + Details + " in the reply");
        }

        SimpleTree<DictionaryEntry> result = new SimpleTree<DictionaryEntry>(new DictionaryEntry(details.LocalName, null));
        foreach (XmlNode child in details.ChildNodes)
        {
            if (child is XmlElement)
            {
                result.Add(new DictionaryEntry(child.LocalName, child.InnerText));
            }
        }
        return result;
    }

    // a node with a key is an element holding its value; its children go inside it
    // (a root without a key only passes its children on)
    void AddArguments(XmlElement parent, SimpleTreeNode<DictionaryEntry> node)
    {
        XmlElement target = parent;
        if (node.Value.Key != null && node.Value.Key.ToString().Length > 0)
        {
            target = parent.OwnerDocument.CreateElement(node.Value.Key.ToString());
            if (node.Value.Value != null)
            {
                target.InnerText = node.Value.Value.ToString();
            }
            parent.AppendChild(target);
        }
        foreach (SimpleTreeNode<DictionaryEntry> child in node.Children)
        {
            AddArguments(target, child);
        }
    }
}
