/*
 * Holds the channel the program currently uses; setting ActiveChannel only replaces the reference
 * and neither opens nor closes a channel.
 */
using GTTInterfaces;
using System.ComponentModel.Composition;
using System.IO.Ports;

namespace GTTCore.Communication
{
    [Export(typeof(ICommunicationHost))]
    public class CommsHost : ICommunicationHost
    {
        private ICommunicationChannel _CurrentChannel;

        public ICommunicationChannel ActiveChannel
        {
            get
            {
                return _CurrentChannel;
            }
            set
            {
                _CurrentChannel = value;
            }
        }
    }

}
