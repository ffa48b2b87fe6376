/*
 * Holds one client's name, host, ID, state and user, filled either by field assignment or from an
 * XML element's attributes.
 */
using System.Xml;

namespace DRADELIN.Integration
{
    public class ClientInfo
    {
        public string clientName = "";
        public string clientHost = "";
        public string clientID = "";
        /// <summary>
        /// This default state is kept by both constructors, because the XML constructor never sets
        /// it.
        /// </summary>
        public string clientState = "离线";
        public string clientUser = "";

        public ClientInfo()
        { 

        }

        /// <summary>
        /// The clientID, IP and NM attributes must all exist, or the Value access throws.
        /// </summary>
        public ClientInfo(XmlNode xmlNodeClient)
        {
            clientID = xmlNodeClient.Attributes["clientID"].Value;
            clientHost = xmlNodeClient.Attributes["IP"].Value;
            clientName = xmlNodeClient.Attributes["NM"].Value;
        }


    }
}
