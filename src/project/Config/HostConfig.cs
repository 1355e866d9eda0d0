/*
 * Reads a custom configuration section named nd.hostconfig into two lists of URL strings and
 * exposes them through one lazily created HostConfig. The first read of HostConfig.Instance asks
 * ConfigurationManager for the section, which calls HostConfigHandler.Create, which builds the
 * object through Load. Later reads return that same object.
 */
using System.Configuration;
using System.Collections.Generic;
using System.Xml;

namespace UcTokenWindowsForms
{
    public class HostConfig
    {
        private static HostConfig instance;

        private static readonly object lockObj = new object();

        public List<string> UcHosts
        {
            get;
            set;
        }

        public List<string> Hosts
        {
            get;
            set;
        }

        internal HostConfig()
        {
            UcHosts = new List<string>();
            Hosts = new List<string>();
        }

        public static HostConfig Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        // Checked again under the lock so that two threads that both saw null
                        // still load the section only once.
                        if (instance == null)
                        {
                            instance = (HostConfig)ConfigurationManager.GetSection("nd.hostconfig");
                        }
                    }
                }
                return instance;
            }
        }
    }

    public class HostConfigHandler : IConfigurationSectionHandler
    {
        private HostConfig Load(XmlNode node)
        {
            HostConfig hostConfig = new HostConfig();
            // The section must contain both a uchosts and a hosts element, and every child must
            // carry a url attribute, or this throws. Child order is kept, so the first entry of
            // each list becomes the form's default selection.
            foreach (XmlNode ucHost in node.SelectSingleNode("uchosts").ChildNodes)
            {
                hostConfig.UcHosts.Add(ucHost.Attributes["url"].Value);
            }

            foreach (XmlNode host in node.SelectSingleNode("hosts").ChildNodes)
            {
                hostConfig.Hosts.Add(host.Attributes["url"].Value);
            }

            return hostConfig;
        }

        #region IConfigurationSectionHandler 成员
        /// <summary>
        /// Implements IConfigurationSectionHandler interface.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section)
        {
            return Load(section);
        }

        #endregion
    }
}
