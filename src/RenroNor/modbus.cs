using System;

namespace RenroNor
{
    /// <summary>
    /// Modbus RTU master over a serial port. Each public call leaves a status text in modbusStatus.
    /// Address 0 is broadcast: nothing answers it, so a request to it fails by timeout, and the
    /// callers treat that case themselves.
    /// </summary>
    class modbus
    {
        private System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort();
        public string modbusStatus;
        public int ReadTimeout_millisecond = 500;
        public int WriteTimeout_millisecond = 600;
        public int Pause_millisecond = 5;

        public bool Open(string portName, int baudRate, int databits, System.IO.Ports.Parity parity, System.IO.Ports.StopBits stopBits)
        {
            // Timeouts are copied here, so changing the fields later takes effect only after
            // reopening. DTR is left off: a pseudo-terminal has no modem lines.
            if (!sp.IsOpen)
            {
                sp.BaudRate = baudRate;
                sp.DataBits = databits;
                sp.Parity = parity;
                sp.StopBits = stopBits;
                sp.ReadTimeout = ReadTimeout_millisecond;
                sp.WriteTimeout = WriteTimeout_millisecond;
                try
                {
                    // An empty name (no port chosen) throws here and fails like an absent port.
                    sp.PortName = portName;
                    sp.Open();
                }
                catch (Exception e)
                {
                    modbusStatus = "Ошибка открытия " + portName + ": " + e.Message;
                    return false;
                }
                modbusStatus = portName + " открыт";
                return true;
            }
            modbusStatus = portName + " уже открыт";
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
                    modbusStatus = "Ошибка закрытия " + sp.PortName + ": " + e.Message;
                    return false;
                }
                modbusStatus = sp.PortName + " закрыт";
                return true;
            }
            modbusStatus = sp.PortName + " еще не открыт";
            return false;
        }

        /// <summary>
        /// CRC-16 (Modbus): polynomial 0xA001 reflected, start 0xFFFF, low byte sent first.
        /// </summary>
        private ushort GetCRC(byte[] message, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= message[i];
                for (int j = 0; j < 8; j++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Fills in the CRC of message, sends it, waits Pause_millisecond and reads exactly
        /// response.Length bytes; true when the reply's CRC checks out.
        /// </summary>
        private bool Transfer(byte[] message, byte[] response, string errorText)
        {
            if (!sp.IsOpen)
            {
                modbusStatus = "Последовательный порт не открыт";
                return false;
            }
            ushort crc = GetCRC(message, message.Length - 2);
            message[message.Length - 2] = (byte)crc;
            message[message.Length - 1] = (byte)(crc >> 8);
            try
            {
                // Dropping stale bytes keeps a late reply to an earlier request out of this one.
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                sp.Write(message, 0, message.Length);
                System.Threading.Thread.Sleep(Pause_millisecond);
                // ReadByte throws TimeoutException when no byte comes within ReadTimeout.
                for (int i = 0; i < response.Length; i++)
                    response[i] = (byte)sp.ReadByte();
            }
            catch (Exception e)
            {
                modbusStatus = errorText + e.Message;
                return false;
            }
            crc = GetCRC(response, response.Length - 2);
            if (response[response.Length - 2] != (byte)crc || response[response.Length - 1] != (byte)(crc >> 8))
            {
                modbusStatus = "Ошибка CRC";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads registers holding registers from start (function 3) into values[0..registers-1];
        /// values is left as it was when the read fails.
        /// </summary>
        public bool SendFc3(byte address, ushort start, ushort registers, ref short[] values)
        {
            byte[] message = { address, 3, (byte)(start >> 8), (byte)start, (byte)(registers >> 8), (byte)registers, 0, 0 };
            byte[] response = new byte[5 + 2 * registers];
            if (!Transfer(message, response, "Ошибка в чтении: "))
                return false;
            for (int i = 0; i < registers; i++)
                values[i] = (short)(response[3 + 2 * i] << 8 | response[4 + 2 * i]);
            modbusStatus = "Чтение выполнено";
            return true;
        }

        /// <summary>
        /// Writes values[0..registers-1] from start (function 16); true when the device echoes a
        /// reply whose CRC checks out.
        /// </summary>
        public bool SendFc16(byte address, ushort start, ushort registers, short[] values)
        {
            byte[] message = new byte[9 + 2 * registers];
            message[0] = address;
            message[1] = 16;
            message[2] = (byte)(start >> 8);
            message[3] = (byte)start;
            message[4] = (byte)(registers >> 8);
            message[5] = (byte)registers;
            message[6] = (byte)(registers * 2);
            for (int i = 0; i < registers; i++)
            {
                message[7 + 2 * i] = (byte)(values[i] >> 8);
                message[8 + 2 * i] = (byte)values[i];
            }
            if (!Transfer(message, new byte[8], "Ошибка в записи: "))
                return false;
            modbusStatus = "Запись выполнена";
            return true;
        }

        /// <summary>
        /// Report Slave ID (function 17). The device answers a byte count of 2 and its 16-bit
        /// device code, high byte first, which goes to values[0] (0x4031 for a Т33 on AC current).
        /// </summary>
        public bool SendFc17(byte address, ref short[] values)
        {
            byte[] response = new byte[7];
            if (!Transfer(new byte[] { address, 17, 0, 0 }, response, "Ошибка в чтении ID: "))
                return false;
            values[0] = (short)(response[3] << 8 | response[4]);
            modbusStatus = "ID прочитан";
            return true;
        }
    }
}
