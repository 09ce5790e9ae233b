/*
 * Keeps a device's status fresh by polling it in a fixed cycle, while letting other code slip in
 * single requests. Scan_Loop runs on its own thread, reads seven register blocks in turn into
 * Re_Data and times each pass into ScanTime. Set_Data, called from another thread, fills MOV_Data
 * and blocks until the loop has sent the request. Slots 1 to 5 of MOV_Data carry the request and
 * slot 0 the reply. ServoON and ServoOFF are Set_Data calls that write one register.
 */
using System;

namespace DorlaRa
{
    #region Class DataModule
    /// <summary>
    /// One background loop (Scan_Loop) owns the serial line. Other threads hand it one request
    /// through MOV_Data and MOV, then wait.
    /// </summary>
    class DataModule : Modbus_ASCII_RTU
    {
        #region Private Field
        private DateTime dteStart = new DateTime();
        private TimeSpan TS = new TimeSpan();
        private string[] MOV_Data = new string [6]; 
        #endregion

        #region Public Field
        public static string id = "1";
        /// <summary>
        /// Slots 0 to 6 hold the raw reply text of the seven poll reads, indexed like the inner
        /// cases of Scan_Loop.
        /// </summary>
        public static string[] Re_Data = new string[1023];
        /// <summary>
        /// 0 means keep polling. 1 or 2 means send the queued request, and the loop resets MOV to 0
        /// to signal that it is done. Set_Data resets it when it gives up, so the request is dropped.
        /// </summary>
        private static int MOV = 0;
        public static string ActionStatus = "";
        public static string MonSpeed = "";
        public static string MonCurrent = "";
        public static string _ServoStatus = "";
        public static string _Encoder = "";
        public static string ScanTime;
        #endregion

        /// <summary>
        /// Returns the raw reply text in the form RW_Word gives. It waits for at most 2000 sleeps
        /// of at least 1 ms each. On timeout MOV goes back to 0 and an exception is thrown, so no
        /// reply is returned.
        /// </summary>
        public string Set_Data(string ID, string Function_Code, string Address, string Word_Data, string Data_Length = "1")
        {
            MOV_Data[1] = ID;
            MOV_Data[2] = Function_Code;
            MOV_Data[3] = Address;
            MOV_Data[4] = Word_Data;
            MOV_Data[5] = Data_Length;

            MOV = 1;
            int cdt = 0;
            try
            {
                while (MOV != 0)
                {
                    System.Threading.Thread.Sleep(1);

                    cdt++;
                    if (cdt > 2000)
                    {
                        MOV = 0;
                        throw new Exception("連線逾時");
                    }
                }
                // Scan_Loop wrote slot 0 before it reset MOV, so slot 0 holds this request's
                // reply.
                return MOV_Data[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Scan_Loop()
        {
            int i = 0;
            while (true)
            {
                dteStart = System.DateTime.Now;
                // MOV is read once per pass, so a request set in the middle of a poll read waits
                // until that read finishes.
                switch (MOV)
                {
                    case 0://正常旋回區段
                        // i walks from 0 to 6 and wraps, so each pass sends one read. With
                        // function 3 the fourth argument is the register count in hex, e.g. 0010
                        // asks for 16 registers.
                        switch(i)
                        {
                            case 0://動作狀態
                                Re_Data[0] = RW_Word(id, "3", "1000", "0001");
                                i = 1;
                                break;
                            case 1://監視位置
                                Re_Data[1] = RW_Word(id, "3", "1004", "0004");
                                i = 2;
                                break;
                            case 2://狀態監視
                                Re_Data[2] = RW_Word(id, "3", "101E", "0006");
                                i = 3;
                                break;
                            case 3://狀態監視
                                Re_Data[3] = RW_Word(id, "3", "0600", "0010");
                                i = 4;
                                break;
                            case 4://狀態監視
                                Re_Data[4] = RW_Word(id, "3", "0700", "0008");
                                i = 5;
                                break;
                            case 5://編碼器監視
                                Re_Data[5] = RW_Word(id, "3", "1009", "0004");
                                i = 6;
                                break;
                            case 6://AD監視
                                Re_Data[6] = RW_Word(id, "3", "1012", "0005");
                                i = 0;
                                break;
                        }
                        break;
                    case 1://ServoON OFF
                        // This call uses the caller's ID, not id. The result goes to slot 0 before
                        // MOV is cleared, and clearing MOV is what releases Set_Data.
                        MOV_Data[0] = RW_Word(MOV_Data[1], MOV_Data[2], MOV_Data[3], MOV_Data[4], MOV_Data[5]);
                        MOV = 0;
                        break;
                    case 2://RW_Parameter
                        MOV_Data[0] = RW_Word(MOV_Data[1], MOV_Data[2], MOV_Data[3], MOV_Data[4], MOV_Data[5]);
                        MOV = 0;
                        break;
                }

                TS = DateTime.Now.Subtract(dteStart);
                // Measures only this pass, which is one poll read or one request, not a full cycle
                // of seven.
                ScanTime = "更新頻率：" + Math.Round(TS.TotalMilliseconds) + "ms";
                System.Threading.Thread.Sleep(1);
            }
        }
        public void ServoON() 
        {
            // Function 6 writes one register; Data_Length keeps its default of 1.
            Set_Data(id, "6", "2011", "0000"); 
        }
        public void ServoOFF()
        {
            Set_Data(id, "6", "2011", "0001");
        }
    } 
    #endregion
}
