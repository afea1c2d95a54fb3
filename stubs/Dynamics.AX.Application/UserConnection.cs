// Stand-in for the host: UserConnection, a second connection of the session with its own transaction level.
// The stand-in has one in-memory database, so what is written on it lands in that database like any write.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class UserConnection : Connection
    {
        private int ttsLevel;

        public UserConnection() { }

        public UserConnection(bool _userConnection) { }

        public void ttsbegin() { ttsLevel++; }

        public void ttscommit()
        {
            if (ttsLevel <= 0)
            {
                throw new InvalidOperationException("ttscommit without ttsbegin on the user connection");
            }
            ttsLevel--;
        }

        public void ttsabort() { ttsLevel = 0; }

        public int ttslevel() { return ttsLevel; }
    }
}
