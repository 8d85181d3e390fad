/*
 * Keeps an ordered list of identity states that grows through Add and is read by position through
 * Get. The values sit in an untyped ArrayList, so each is boxed on Add and cast back on Get. An
 * offset outside 0 to Count minus one makes the ArrayList indexer throw
 * ArgumentOutOfRangeException.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using LanlaNex.Platform.Utility;
    using System.Collections;


    [System.Xml.Serialization.XmlTypeAttribute("IdentityStateArray", Namespace = "urn:www.lanlanex.com/Platform/Security/Identity/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityStateArray", Namespace = "urn:www.lanlanex.com/Platform/Security/Identity/1.0", IsNullable = false)]
    [Serializable()]
    public class IdentityStateArray
    {

        private System.Collections.ArrayList m_ArrayList = new System.Collections.ArrayList();

        public IdentityStateArray()
        {
        }

        public void Add(Identity.StateType stateType)
        {
            this.m_ArrayList.Add(stateType);
        }

        public int Count
        {
            get
            {
                return this.m_ArrayList.Count;
            }
        }

        public Identity.StateType Get(int offset)
        {
            return (Identity.StateType)this.m_ArrayList[offset];
        }

        public void Clear()
        {
            this.m_ArrayList.Clear();
        }
    }
}
