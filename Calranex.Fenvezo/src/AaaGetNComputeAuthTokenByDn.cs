/*
 * Carries one request for a count of tokens for a distinguished name: callers set the cookies,
 * InDn and InNumberOf, WriteXml sends them, and LoadFromXml reads the reply, splitting outTokens
 * into an array. ErrorResponse builds a separate reply object holding only the error details, and
 * child elements of the reply are skipped.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class AaaGetNComputeAuthTokenByDn : ExternalMethod
    {

        private string cookie;
        private string inCookie;
        private string inDn;
        /// <summary>
        /// A byte, so the requested count ranges from 0 to 255.
        /// </summary>
        private byte inNumberOf;
        private string[] outTokens;
        private string outUser;


        /// <summary>
        /// Returns a new object instead of changing this one; OutTokens and OutUser stay null on
        /// it.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new AaaGetNComputeAuthTokenByDn()
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        public string Cookie
        {
            get
            {
                return this.cookie;
            }
            set
            {
                this.cookie = value;
            }
        }

        public string InCookie
        {
            get
            {
                return this.inCookie;
            }
            set
            {
                this.inCookie = value;
            }
        }

        public string InDn
        {
            get
            {
                return this.inDn;
            }
            set
            {
                this.inDn = value;
            }
        }

        public byte InNumberOf
        {
            get
            {
                return this.inNumberOf;
            }
            set
            {
                this.inNumberOf = value;
            }
        }

        /// <summary>
        /// Returns the array produced by LoadFromXml, or null if no outTokens attribute was read.
        /// </summary>
        public string[] OutTokens
        {
            get
            {
                return this.outTokens;
            }
        }

        public string OutUser
        {
            get
            {
                return this.outUser;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaGetNComputeAuthTokenByDn", option);
        }

        /// <summary>
        /// String inputs are written only when not null, while option only reaches childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.inCookie != null)
            {
                w.WriteAttributeString("inCookie", this.inCookie);
            }
            if (this.inDn != null)
            {
                w.WriteAttributeString("inDn", this.inDn);
            }
            // Always written because a byte cannot be null, so an unset count goes out as "0".
            w.WriteAttributeString("inNumberOf", XmlConvert.ToString(this.inNumberOf));

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Unmatched attributes, including every input name, are ignored.
            while (r.MoveToNextAttribute())
            {
                string name = r.Name;
                switch (name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // A non-numeric errorCode throws here with no catch, so the exception
                        // reaches the caller.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outTokens":
                        // Split keeps empty entries: "t1,t2" gives two tokens, and an empty
                        // attribute gives one empty string, not an empty array.
                        this.outTokens = r.Value.Split(new char[] { ',' });
                        break;
                    case "outUser":
                        this.outUser = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            // A self-closing reply has no children or end tag to read past.
            if (isEmptyElement)
            {
                return;
            }

            // After Skip the reader already stands on the next node, so the loop reuses it instead
            // of calling Read, which would otherwise jump over an adjacent child or the closing
            // tag.
            bool skipped = false;
            while (skipped == true || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    r.Skip();
                    skipped = true;
                }

            }
        }
    }
}
