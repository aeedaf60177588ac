/*
 * Frames and exchanges short ASCII-style packets over a serial port: each frame starts with '#'
 * and two hex characters of the address, carries optional payload bytes, and ends with a
 * two-character additive checksum and a carriage return. Open must succeed first, because both
 * send methods check that the port is open and otherwise only set a status message. SendFc16 only
 * writes a frame. SendFc3 writes a frame, waits, reads a fixed 12-byte reply, verifies its
 * checksum and unpacks four 16-bit values. Every public operation reports its outcome through
 * modbusStatus as well as its return value.
 */
using System;
using System.Text;

namespace ASCII_EL
{
    class modbus
    {
        private System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Text of the last outcome, overwritten by Open, Close, SendFc16 and SendFc3.
        /// </summary>
        public string modbusStatus;
        /// <summary>
        /// Copied into the port only inside Open, so changing this or the write timeout after the
        /// port is open has no effect until it is reopened.
        /// </summary>
        public int ReadTimeout_millisecond = 500;
        public int WriteTimeout_millisecond = 600;
        /// <summary>
        /// Delay SendFc3 inserts between writing the request and reading the reply.
        /// </summary>
        public int Pause_millisecond=5;
        public modbus()
        {
        }

        ~modbus()
        {
        }

        /// <summary>
        /// Decodes one byte through code page 1251 into a one-character string.
        /// </summary>
        public string Char_to_ASCII(byte a)
        {
            string outString = "";

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ms.WriteByte(a);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new System.IO.StreamReader(ms, Encoding.GetEncoding(1251));

            outString = sr.ReadToEnd();
            sr.Close();

            return outString;
        }

        /// <summary>
        /// Encodes the first character of s with code page 1251 into a single byte and returns 0
        /// for an empty string. The target stream wraps a fixed one-byte array, so only characters
        /// that code page 1251 maps to one byte fit.
        /// </summary>
        public byte ASCII_to_Char(string s)
        {
            if (s=="")
            {
                return 0;
            }

            byte outByte = 0;
            byte[] a = new byte[1];
            System.IO.MemoryStream ms = new System.IO.MemoryStream(a);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(ms, Encoding.GetEncoding(1251));
            sw.Write(s.Substring(0, 1));
            sw.Close();

            outByte = a[0];

            return outByte;
        }

        /// <summary>
        /// Configures the port only while it is closed. If it is already open, the method changes
        /// nothing and returns false, although the port is usable.
        /// </summary>
        public bool Open(string portName, int baudRate, int databits, System.IO.Ports.Parity parity, System.IO.Ports.StopBits stopBits)
        {
            if (!sp.IsOpen)
            {
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = databits;
                sp.Parity = parity;
                sp.StopBits = stopBits;
                sp.ReadTimeout = ReadTimeout_millisecond;
                sp.WriteTimeout = WriteTimeout_millisecond;
                sp.Encoding = Encoding.ASCII;
                sp.DtrEnable =true;
                
               
                try
                {
                    sp.Open();
                }
                catch (Exception e)
                {
                    modbusStatus = "Ошибка открытия " + portName +": "+e.Message;
                    return false;
                }

                modbusStatus = portName +" открыт";
                return true;

            }
            modbusStatus = portName +" уже открыт";
            return false;
          
        }

        public bool Close()
        {
            if (sp.IsOpen)
            {
                try
                {
                    sp.Close();
                }
                catch (Exception e)
                {
                    modbusStatus = "Ошибка закрытия " + sp.PortName +": "+e.Message;
                    return false;
                }

                modbusStatus =sp.PortName +" закрыт";
                return true;

            }

            

            modbusStatus =sp.PortName +" еще не открыт";
            return false;
          
        }

        /// <summary>
        /// Adds every byte with byte arithmetic, so the sum wraps modulo 256, then stores the two
        /// uppercase hex digits as character codes. Example: '#','0','1' are 0x23+0x30+0x31 = 0x84,
        /// giving "84", so CRC becomes 0x38, 0x34.
        /// </summary>
        private void GetCRC(byte[] message, ref byte[] CRC)
        {
            byte a = 0;

            for (int i = 0; i < message.Length; i++)
            {
                a += message[i];
            }

            string sCRChigh = string.Format("{0:X2}", a);

            CRC[0] = ASCII_to_Char( Convert.ToString(sCRChigh[0]));
            CRC[1] = ASCII_to_Char( Convert.ToString(sCRChigh[1]));
        }

        /// <summary>
        /// Same sum as GetCRC, but it covers only the first response_count-3 bytes, leaving out the
        /// two checksum characters and the terminator at the end of the received data.
        /// </summary>
        private void GetCRC_response(byte[] message, byte response_count, ref byte[] CRC)
        {
            byte a = 0;

            for (int i = 0; i < response_count-3; i++)
            {
                a += message[i];
            }



            string sCRChigh = string.Format("{0:X2}", a);

            CRC[0] = ASCII_to_Char( Convert.ToString(sCRChigh[0]));
            CRC[1] = ASCII_to_Char( Convert.ToString(sCRChigh[1]));
        }

        private void GetCRC_response__(byte[] message, ref byte[] CRC)
        {
            byte a = 0;

            for (int i = 0; i < message.Length - 3; i++)
            {
                a += message[i];
            }

            string sCRChigh = string.Format("{0:X2}", a);

            CRC[0] = ASCII_to_Char( Convert.ToString(sCRChigh[0]));
            CRC[1] = ASCII_to_Char( Convert.ToString(sCRChigh[1]));
        }

        /// <summary>
        /// Fills positions 0-2 with '#' and the address as two hex characters. Example: address 1
        /// in a 6-byte array gives "#0184\r", because the checksum of "#01" is 0x84.
        /// </summary>
        private void BuildMessage(byte address, byte type, ushort start, ushort registers, ref byte[] message)
        {
            byte[] CRC = new byte[2];
            string sHi = string.Format("{0:X2}", address);
            message[0] = ASCII_to_Char("#");
            message[1] = ASCII_to_Char(Convert.ToString(sHi[0]));
            message[2] = ASCII_to_Char(Convert.ToString(sHi[1]));        
            
            //at this stage the message is complete and the CRC can be calculated and added to the message
            GetCRC(message, ref CRC);
            // These bytes are written only after GetCRC, which sums the whole array. They must
            // still be zero when it runs, or they would enter the checksum. They end the frame,
            // after any data the caller placed from position 3 on.
            message[message.Length - 3] = CRC[0];
            message[message.Length - 2] = CRC[1];
            message[message.Length - 1] = 13;

        }

        /// <summary>
        /// Below three bytes there is no room for a checksum and terminator. A count of 0, which
        /// GetResponse reports when no carriage return arrived, is rejected here.
        /// </summary>
        private bool CheckResponse(byte[] response,byte response_count)
        {
            //Perform a basic CRC check:
            if (response_count < 3)
                return false;

            byte[] CRC = new byte[2];
            GetCRC_response(response, response_count, ref CRC);
            if (CRC[0] == response[response_count - 3] & CRC[1] == response[response_count - 2])
                return true;
            else
                return false;
            
        }

        private bool CheckResponse__(byte[] response)
        {
            byte[] CRC = new byte[2];

            if (CRC[0] == response[response.Length - 3] & CRC[1] == response[response.Length - 2])
                return true;
            else
                return false;
        }

        /// <summary>
        /// Always tries to read exactly response.Length bytes and does not stop at a carriage
        /// return. Each ReadByte waits up to the port's read timeout and throws TimeoutException
        /// when it expires, which the caller catches. If any read byte is 13, count equals the
        /// buffer length. Otherwise count is reset to 0, so the checksum check fails.
        /// </summary>
        private void GetResponse(ref byte[] response, ref byte count)
        {
            bool end = false;
            count = 0;
            //Returns a response if there is one
            for (int i = 0; i < response.Length; i++)
            {
                response[i] = (byte)sp.ReadByte();
                count += 1;
                if (response[i] == 13)
                {
                    end = true;
                }
            }
            if (!end)
            {
                count = 0;
            }
        }

        private void GetResponse___(ref byte[] response)
        {
            //Returns a response if there is one
            for (int i = 0; i < response.Length; i++)
            {
                response[i] = (byte)sp.ReadByte();
            }

        }

        /// <summary>
        /// Clears both buffers so stale bytes do not mix with this exchange. The method then writes
        /// a frame and returns without reading a reply.
        /// </summary>
        public bool SendFc16(byte address, ushort start, ushort registers, short[] values)
        {
            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();

                // The layout is 3 header bytes, 1 byte count, 2 bytes per register, then 2
                // checksum bytes and CR. Example: registers = 1 gives 9 bytes:
                // '#',A,A,2,hi,lo,C,C,CR.
                byte[] message = new byte[7 + 2 * registers];
                //Create the outgoing message array

                message[3] = (byte)(registers * 2);
                //write the number of bytes in the message to the array (equal to two * registers)

                for (int i = 0; i < registers; i++)
                {//Repeat for number of registers:            

                    // Each value goes in raw, high byte first, not as hex text. BuildMessage's
                    // checksum sums these bytes together with the byte count at position 3.
                    message[4 + 2 * i] = (byte)(values[i] >> 8);

                    message[5 + 2 * i] = (byte)(values[i]);
                }

                BuildMessage(address, (byte)16, start, registers, ref message);

                //Send Modbus message to Serial Port:
                try
                {
                    sp.Write(message, 0, message.Length);
                }
                catch (Exception e)
                {
                    modbusStatus = "Ошибка в записи: " + e.Message;
                    return false;
                }

                modbusStatus = "Запись выполнена";
                return true;
            }
            else
            {
                modbusStatus = "Последовательный порт не открыт";
                return false;
            }
        }

        public bool SendFc3(byte address, ushort start, ushort registers, ref short[] values)
        {

            //Function 3 request is always 6 bytes
            //Function 3 response buffer:

            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();

                // A 6-byte request holds only '#', the address, its checksum and CR. The reply
                // buffer is fixed at 12 bytes, so GetResponse blocks until 12 bytes arrive or a
                // read times out.
                byte[] message = new byte[6];
                byte[] response = new byte[12];
                byte count=0;
                //Build outgoing modbus message: 
                BuildMessage(address, 3, start, registers, ref message);

                //Send modbus message to Serial Port:
                try
                {
                    sp.Write(message, 0, message.Length);
                    // Gives the device the configured pause to begin answering before reading
                    // starts.
                    System.Threading.Thread.Sleep(Pause_millisecond);
                    GetResponse(ref response, ref count);
                }
                catch (Exception e)
                {
                    modbusStatus = "Ошибка в чтении: " + e.Message;
                    return false;
                }

                //Evaluate message:
                if (CheckResponse(response, count))
                {
                    //Return requested register values:
                    for (int i = 0; i < 4; i++)
                    {
                        // With a full 12-byte reply, bytes 1-8 are read as four big-endian raw
                        // pairs. Example: bytes 1-2 of 0x12, 0x34 give values[0] = 0x1234. The
                        // caller's array needs at least four elements.
                        values[i] = (short)response[(2 * i) + 1];
                        
                        // The shift is cast back to short, so a high byte of 0x80 or more yields a
                        // negative value.
                        values[i] = (short)(values[i] << 8);
                        
                        values[i] += (short)response[(2 * i) + 2];
                    }
                    modbusStatus = "Чтение выполнено";
                    return true;
                }
                else
                {
                    // Reached both on a checksum mismatch and when no carriage return was
                    // received, since both leave CheckResponse false.
                    modbusStatus = "Ошибка CRC";
                    return false;
                }
            }
            else
            {
                modbusStatus = "Последовательный порт не открыт";
                return false;
            }

        }
    }
}
