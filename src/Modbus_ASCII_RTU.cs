/*
 * Sends Modbus requests over one shared serial port and returns each raw reply as text, in ASCII
 * or RTU framing as chosen when the port is opened. Open_Port sets up the static port and probes
 * the device. Every request then goes through RW_Word, which locks the port and hands off to
 * RW_ASCII or RW_RTU. Those build the frame, append the LRC or CRC and write it. Unless the slave
 * ID is 0, they then call the matching DataReceived method, which stores the reply in strHex for
 * RW_Word to return.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DorlaRa
{
    #region  Class Modbus_ASCII_RTU
    class Modbus_ASCII_RTU
    {
        #region  Private Field
        /// <summary>
        /// Holds the reply of the last request, as RW_ASCII or RW_RTU left it. RW_Word returns it
        /// as it stands even when the current call sent nothing, as with ID 0.
        /// </summary>
        private string strHex = "";
        /// <summary>
        /// RTU frame buffer reused by every call: the request bytes start at index 0 and are
        /// followed by the two CRC bytes.
        /// </summary>
        private byte[] crc_arry = new byte[1023];//'存放計算CRC後陣列
        /// <summary>
        /// Static, like sr and Modbus_RTU, while _ID is per instance, so every instance sends in the
        /// format the port was opened with.
        /// </summary>
        private static bool Port_Open = false;//'裝置連線
        private static bool Modbus_RTU = false;//'傳送格式 Flase=ASCII True=RTU
        /// <summary>
        /// Reply size in bytes that RW_RTU sets and DataReceived_RTU waits for.
        /// </summary>
        private int Reply_Length = 0;
        private string _ID = "1";
        public static SerialPort sr = new SerialPort(); 
        #endregion

        public string ID
        {
            get 
            { 
                return _ID ; 
            }
            set 
            {
                _ID = value;
            }
        }

        /// <summary>
        /// When the port is already open it only returns true, so new settings take effect only
        /// after Close_Port. int_Parity is parsed as a Parity enum value, e.g. 2 gives Even. If
        /// opening fails, the error is shown and false is returned.
        /// </summary>
        public  bool Open_Port(int ID, string Port ,string str_BaudRate, string str_DataBits,int int_Parity, bool Modbus)
        {
            int BaudRate = Convert.ToInt32(str_BaudRate);
            int DataBits = Convert.ToInt16(str_DataBits);
            string Parity = Convert.ToString(int_Parity);
            //'判斷連線狀態
            if (Port_Open == false)
            {
                //'設定並開啟通訊埠
                try
                {
                    _ID = Convert.ToString(ID);
                    Modbus_RTU = Modbus;
                    sr.PortName = Port;
                    sr.BaudRate = BaudRate;
                    sr.DataBits = DataBits;
                    sr.Parity = (Parity)Enum.Parse(typeof(Parity), Parity);
                    sr.Open();
                    Port_Open = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "[#001]");
                    Port_Open = false;
                    sr.Close();
                    return false;
                }
                System.Threading.Thread.Sleep(100);
                // Probes by reading one register at 0000. An empty reply closes and reopens the
                // port and probes once more under the port lock; the method returns true whatever
                // that second probe gives.
                if (RW_Word(_ID , "3", "0000", "0001", "1") =="")//'重開連線
                lock (sr)
                {
                    Port_Open = false;
                    sr.Close();
                    sr.Open();
                    Port_Open = true;
                    RW_Word(_ID, "3", "0000", "0001", "1");//'連線
                }
            }
            return Port_Open;
        }

        public void Close_Port()
        {
            // Takes the same lock as RW_Word, so the port is not closed between a request and its
            // reply.
            lock (sr)
            {
                if (Port_Open == true)
                {
                    sr.Close();
                    sr.Dispose(); 
                    Port_Open = false;
                }
            }
        }

        //執行寫入參數部份
        #region 執行寫入參數部份 >> public string RW_Word(string ID, string Function_Code, string Address, string Word_Data, string Data_Length = "1")
        public string RW_Word(string ID, string Function_Code, string Address, string Word_Data, string Data_Length = "1")
        {
            //'確保有連線才開始送資料
            // The poll loop and Open_Port's probe run on different threads, so one request and its
            // reply are sent and read at a time.
            lock (sr)
            {
                if (Port_Open == true)
                {
                    if (Modbus_RTU == false)
                        RW_ASCII(ID, Function_Code, Address, Word_Data,Data_Length);//'ASCII
                    if (Modbus_RTU == true)
                        RW_RTU(ID, Function_Code, Address, Word_Data,Data_Length);//'Modbus"RTU"
                }
            }
            return strHex;
        }

        #endregion

        #region Modbus RTU
        //'Modbus RTU 
        private string RW_RTU(string ID, string Function_Code, string Address, string Word_Data, string Data_Length = "1")
        {
            //'定義字串陣列轉為Hex
            string[] arryAddress = new string[3];
            string[] strWord_Data = new string[1023];
            int Num = 4;
            //'以序列化方式傳送資料
            crc_arry[0] = Convert.ToByte(ID);//&H1
            // ID is parsed as decimal but the function code as hex, so "10" becomes 0x10. The
            // address is split into two hex bytes, e.g. 1004 gives 10 04.
            crc_arry[1] = Convert.ToByte(Function_Code, 16);//'&H3
            arryAddress[0] = Address.Substring(0, 2);
            arryAddress[1] = Address.Substring(2, 2);
            //'定義資料位址
            crc_arry[2] = Convert.ToByte(arryAddress[0], 16);//'&H9
            crc_arry[3] = Convert.ToByte(arryAddress[1], 16);//'&HA
            //'依功能碼分類RTU回應封包
            switch (Function_Code)
            {
                case "3"://功能碼3回應
                    // The reply is ID, function code, byte count, two bytes per register and two
                    // CRC bytes. Reading 0004 registers therefore expects 5 + 4 * 2 = 13 bytes.
                    Reply_Length = 5 + Convert.ToInt32(Word_Data, 16) * 2;
                    break;
                case "6"://功能碼6回應
                    // With the default Data_Length of 1 this is 8 bytes: the echoed ID, function
                    // code, address and value, plus the CRC.
                    Reply_Length = 6 + Convert.ToInt32(Data_Length) * 2;
                    break;
                case "10"://功能碼10回應'目前尚無此功能
                    Num = 7;
                    // Data_Length is the register count in decimal, as in RW_ASCII.
                    arryAddress[0] = Convert.ToString(Convert.ToInt32(Data_Length), 16).PadLeft(4, '0');
                    arryAddress[1] = arryAddress[0].Substring(0, 2);
                    arryAddress[2] = arryAddress[0].Substring(2, 2);
                    crc_arry[4] = Convert.ToByte(arryAddress[1], 16);
                    crc_arry[5] = Convert.ToByte(arryAddress[2], 16);
                    // The byte count is two per register. Data_Length 2 puts 00 02 at indexes 4
                    // and 5 and 04 at index 6.
                    crc_arry[6] = Convert.ToByte(Convert.ToString(Convert.ToInt32(Data_Length)*2,16), 16);
                    Reply_Length = 8;
                    break;
            }
            //'byte資料作成
            int i = 0;
            // Word_Data is appended as hex pairs and needs an even length. For function 3 it is
            // the register count, so reading 1004 with 0004 sends 01 03 10 04 00 04 and Num ends
            // at 6.
            while (i < Word_Data.Length)
            {
                crc_arry[Num] = Convert.ToByte(Word_Data.Substring(i, 2), 16);
                i += 2;
                Num +=1;
            }
            //'計算CRC16
            CRC16(crc_arry, Num);
            //'Write Data
            sr.Write(crc_arry, 0, Num + 2);
            //'RTU判斷回應封包
            if (Convert.ToInt32(ID) != 0)
            {
                // ID 0 is a broadcast and gets no reply, so strHex is not updated on that path.
                DataReceived_RTU();
            }
            else
            {
                System.Threading.Thread.Sleep(10);   //'廣播不需接收資料   
            }   
            return strHex;
        }
        //----------------CRC16----------------
        private void CRC16(byte[] data, int Num)
        {
            // CRCFull is the low byte and CRCHigh the high byte of the 16-bit register, and both
            // start at FF.
            byte CRCFull = 0xFF;
            byte CRCHigh = 0xFF;
            byte CRCLSB = 0x01;
            byte Polynom = 0xA0;
            byte LSB, SaveHigh;
            int i;
            // Modbus CRC-16: polynomial A001, the low byte (CRCFull) first.
            for (int k = 0; k < Num; k++)
            {
                CRCFull = (byte)(CRCFull ^ data[k]);
                for (i = 0; i < 8; i++)
                {
                    // This is one right shift of the register split over two bytes. Bit 0 of the
                    // high byte moves into bit 7 of the low byte, and if the bit shifted out of
                    // the low byte was 1, the register is XORed with A0 01.
                    LSB = CRCHigh;
                    SaveHigh = CRCFull;
                    CRCHigh = Convert.ToByte(CRCHigh >> 1);
                    CRCFull = Convert.ToByte(CRCFull >> 1);
                    if ((LSB & 0x1) == 0x1)
                        CRCFull = Convert.ToByte(CRCFull | 0x80);
                    if ((SaveHigh & 0x1) == 1)
                    {
                        CRCHigh = (byte)(CRCHigh ^ Polynom);
                        CRCFull = (byte)(CRCFull ^ CRCLSB);
                    }
                }
            }
            // The result always lands in crc_arry at Num and Num + 1, low byte first, whatever
            // array was passed in.
            crc_arry[Num] = CRCFull;
            crc_arry[Num + 1] = CRCHigh;
        }
        # endregion

        #region Modbus ASCII
        //'Modbus ASCII
        private string RW_ASCII(string ID, string Function_Code, string Address, string Word_Data, string Data_Length = "1")
        {
            string[] arryreplace = new string[3];
            //'ASCII字元轉換模式
            Function_Code = Function_Code.PadLeft(2, '0');
            // The function code and address are padded to 2 and 4 hex digits, e.g. 3 becomes 03.
            Address = Address.PadLeft(4, '0');
            #region 多資料讀取
            if (Function_Code == "10")
            {
                // For function 10, the register count (4 hex digits) and the byte count (2 digits)
                // go between the address and the data, so Data_Length 2 gives 000204. For other
                // codes arryreplace[0] stays null and concatenates as nothing.
                arryreplace[1] = Convert.ToString(Convert.ToInt32(Data_Length), 16).PadLeft(4, '0');
                arryreplace[2] = Convert.ToString(Convert.ToInt32(Data_Length) * 2, 16).PadLeft(2, '0');
                arryreplace[0] = arryreplace[1] + arryreplace[2];
            }
            #endregion
            //'依照ASCII行為送出封包
            if (sr.IsOpen)
                sr.Write(LRC(ID.PadLeft(2, '0') + Function_Code + Address + arryreplace[0] + Word_Data));
            //'判斷是否為廣播訊號
            if (ID !="0")
            {
                DataReceived_ASCII();
            }
            else
            {
                System.Threading.Thread.Sleep(10); //'廣播不需接收資料    
            }
            return strHex;
        }

        #region LRC
        //---------------兩字節累加和，計算LRC----------------------
        private string LRC(string data)
        {
            // Sums the hex byte pairs of data, so data needs an even length. It then returns ':' +
            // data + the two-digit two's complement + CRLF. Example: 010310000001 sums to 0x15,
            // and FF - 15 + 1 = EB, so the result is :010310000001eb.
            int i = 0;
            int lenth = data.Length;
            string temp;
            int SUM = 0;

            //'byte累加
            while (i < lenth)
            {
                temp = data.Substring(i, 2);
                SUM = SUM + Convert.ToInt32(temp, 16);
                i = i + 2;
            }
            //'超過255則取餘數
            if (SUM > 0xff)
            {
                SUM = SUM % 256;
            }
            //'補數計算+1
            string s = Convert.ToString(0xff - SUM + 1, 16);
            // Only a sum of 0 gives 0x100 here, which trims to 00.
            if (s.Length > 2)//大於兩個字母則取後兩個
            {
                s = s.Substring(s.Length - 2, 2);
            }
            // Convert.ToString gives lowercase hex without leading zeros, so 0x0F comes out as f
            // and is padded to 0f.
            s = s.PadLeft(2, '0');
            return ":" + data + s + "\r\n";
        } 
        #endregion

        #endregion

        #region 接收資料
        //'開始接收資料
        private void DataReceived_RTU()
        {
            //'加入接收容錯機制
            // The reply is kept as ':' and its bytes in hex, the layout of an ASCII reply, so the
            // data start at index 7 in both formats.
            string sbuffer = ":";
            int i=0;
            // Polls every 5 ms until Reply_Length bytes are waiting. After 50 polls with the port
            // open it stops waiting and reads whatever has arrived, which may be a partial reply.
            while(sr.BytesToRead<Reply_Length)
            {
                System.Threading.Thread.Sleep(5);
                if (sr.IsOpen)
                {
                    i++;
                    if (i == 50)
                    {
                        strHex = "";
                        break;
                    }
                }
            }
            byte[] hex1 = new byte[sr.BytesToRead];
            // Read and ReadExisting are called only when bytes wait: on Mono they block on an empty
            // buffer.
            if (hex1.Length > 0)
                sr.Read(hex1, 0, hex1.Length);
            for (int j = 0; j < hex1.Length; j++)
            {
                // Each byte becomes two upper-case hex digits, so a 13-byte reply gives ':' plus
                // 26 characters.
                sbuffer += hex1[j].ToString("X2");
            }
            try
            {
                // When no bytes arrived at all the reply is an empty string, which Open_Port
                // treats as a failed probe.
                strHex = hex1.Length == 0 ? "" : sbuffer;
            }
            catch (Exception)
            {
                throw;
            }  
        }

        private void DataReceived_ASCII()
        {
            string sbuffer = "";

            int i = 0;
            try
            {
                // An ASCII reply ends with CRLF, so reads accumulate until the text ends in a line
                // feed or 50 polls of 5 ms have passed.
                while(!sbuffer.EndsWith("\n"))
                {
                    System.Threading.Thread.Sleep(5);
                    if (sr.IsOpen)
                    {
                        if (sr.BytesToRead > 0)
                            sbuffer += sr.ReadExisting();
                        i++;
                        if (i == 50)
                        {
                            strHex = "";
                            break;
                        }
                    }
                }
                strHex = sbuffer;
            }
            catch (Exception ex)
            {
                // A missing port, matched by its localized exception message, only shows a prompt
                // and leaves strHex unchanged. Any other exception is passed up to the caller.
                if (ex.Message == "指定的通訊埠不存在。")
                    MessageBox.Show("請確認連線");
                else
                    throw;
            }
        } 
        #endregion
        
    }
    #endregion
}
