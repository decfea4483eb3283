/*
 * Keeps one shared open serial port and sends a device text commands that begin with # and end
 * with a newline. GetInstance opens the port on its first call; later calls reuse it, reopening it
 * under a new name or changing its baud rate. Reads return only bytes already received and never
 * wait for more.
 */
using System.Text;
using System.IO.Ports;

namespace Interconnection
{
    public class SerialComunicator
    {
        private SerialPort _port;

        private static SerialComunicator instance;

        private SerialComunicator(string portName, int baudRate)
        {
            _port = new SerialPort(portName, baudRate);
            _port.Encoding = Encoding.GetEncoding("iso-8859-1");
            // Latin-1 maps each byte to one char, and a write blocked for over 100 ms throws a
            // TimeoutException.
            _port.ReadTimeout = 100;
            _port.WriteTimeout = 100;
            _port.Open();
        }

        public static SerialComunicator GetInstance(string portName, int baudRate)
        {
            if (instance == null)
            {
                instance = new SerialComunicator(portName, baudRate);
            }
            else
            {
                ChangeSettings(portName, baudRate);
            }
            return instance;
        }

        private static void ChangeSettings(string portName, int baudRate)
        {
            // PortName can't be set on an open port, so a port of another name is opened anew in
            // its place, and the old one is closed only once the new one is open.
            if (instance._port.PortName != portName)
            {
                SerialPort oldPort = instance._port;
                // The throwaway wrapper only opens the new port; if opening fails, the exception
                // leaves the old port in place.
                instance._port = new SerialComunicator(portName, baudRate)._port;
                oldPort.Close();
            }
            // Baud rate can be changed on an open port, and it is applied on both paths.
            instance._port.BaudRate = baudRate;
        }

        public string SendAndRead(string dataToSend)
        {
            if (_port == null || !_port.IsOpen)
                return "";

            _port.ReadTimeout = 100;
            // E.g. APP:cw:data? goes out as #APP:cw:data? followed by a newline. A closed port
            // gives an empty reply instead of throwing.
            string str = "#" + dataToSend + "\n";

            _port.Write(str);

            try
            {
                return _port.ReadExisting();
            }
            catch
            {
                return "";
            }

        }

        public void Reset()
        {
            Write("#RST\n");
        }

        public void Write(string dataToSend)
        {
            _port.Write(dataToSend);
        }

        public string Read()
        {
            _port.Write("#APP:cw:data?\n");
            return _port.ReadExisting();
        }
    }
}
