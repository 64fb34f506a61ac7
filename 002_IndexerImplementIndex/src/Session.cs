/*
 * Declares a session holding a private user string property.
 */
using System;

namespace Indexer.Implement.Index
{
    public class Session
    {

        private string user { get; set; }

        public Session()
        {
        }

    }


}
