/*
 * Runs one read or write session with a device over the serial port chosen in ShareData.CommPort.
 * A session method blocks its caller and polls shared flags. Meanwhile serialPort_DataReceived
 * moves a step machine forward on the serial event thread: it completes a handshake, checks the
 * device password, then transfers ShareData.DataList in 16-byte blocks. Both threads share
 * mnProgramStep, mnWaitTime, mbProgramSuccess, mbProgramStop and mnProgramAddress. The handler
 * resets mnWaitTime on each accepted reply and sets mbProgramSuccess after the last block. The
 * caller subscribes to OnInfoEvent and OnProgressEvent before starting a session, and calls
 * StopThread from another thread to cancel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace Q1
{
    public class ProgramThread
    {
        /// <summary>
        /// True means idle or cancel requested. A session starts only while it is true. The poll
        /// loops and handler steps 5, 11 and 15 check it so they can quit early.
        /// </summary>
        private volatile bool mbProgramStop = true;
        private string radioPassword = "";
        private Form runForm;
        private SerialPort serialPort;
        // CloseComm closes the port only under this lock, and the receive handler reads under it,
        // so a reply arriving as the session ends never meets a closed or null port.
        private readonly object portLock = new object();

        /// <summary>
        /// Handler state: 0 to 6 for reading, 10 to 15 for writing. The session method sets 0 or 10
        /// before each connect attempt, and the handler advances it when the expected reply
        /// arrives.
        /// </summary>
        int mnProgramStep = 0;
        /// <summary>
        /// Offset in DataList of the block in transfer. It grows by 16 after each acknowledged
        /// block and starts at 0 from the constructor.
        /// </summary>
        ushort mnProgramAddress = 0;    
        /// <summary>
        /// Number of bytes collected in readBuffer for the steps that expect multi-byte replies. It
        /// is reset when a step completes.
        /// </summary>
        int mnReadLength = 0;
        byte[] readBuffer;
        int mnProgressPos = 0;
        bool mbSendEnd = false;
        /// <summary>
        /// Milliseconds since the last accepted reply. The poll loop adds 100 per sleep and gives
        /// up past 3000; the handler sets it back to 0. The limit therefore measures silence, not
        /// total session length.
        /// </summary>
        int mnWaitTime = 0;
        bool mbProgramSuccess = false;
        /// <summary>
        /// True while the band-mismatch prompt of step 11 is open. The write poll loop holds the
        /// timer at 0 during that time.
        /// </summary>
        bool mbProgramConfirm = false;
        public ProgramThread(Form form,string password)
        {
            mbProgramStop = true;
            runForm = form;
            radioPassword = password;
            serialPort = null;
            mnProgramStep = 0;
            mnProgramAddress = 0;
            mnReadLength = 0;
            readBuffer = new byte[100];
            mnProgressPos = 0;
            mbSendEnd = false;
            mnWaitTime = 0;
            mbProgramSuccess = false;
            mbProgramConfirm = false;
        }

        /// <summary>
        /// Sleeping 250 ms covers more than two 100 ms polls, so a running loop can see the flag
        /// before the caller goes on.
        /// </summary>
        public void StopThread()
        {
            mbProgramStop = true;
            Thread.Sleep(250);
        }

        public bool ProgramStop
        {
            get { return mbProgramStop; }
        }

        public string RadioPassword
        {
            set { radioPassword = value; }
        }

        /// <summary>
        /// Reads the device image into ShareData.DataList. Each outer attempt opens the port and
        /// sends the connect header up to three times, waiting up to 3000 ms of silence after each.
        /// The finally block always closes the port and raises type 4 with empty text on success,
        /// or type 3 with ShareData.ErrorInfo otherwise.
        /// </summary>
        public void ProgramReadThread()
        {
            // A running session leaves the flag false, so a second call returns at once.
            if (!mbProgramStop)
                return;

            string msg = "";
            // Because nReTry is checked before it is decremented, the values 9 down to 0 give ten
            // outer attempts.
            int nReTry = 9;   //下次要-1
         
            try
            {
                mbProgramSuccess = false;
                mbProgramStop = false;
                do
                {
                    // The return still runs the finally block, so the caller gets this type 1
                    // message and then a type 3 event carrying the open error.
                    if (!OpenComm())
                    {
                        if (ShareData.English)
                        {
                            msg = "Please reselect the port!";
                        }
                        else
                        {
                            msg = "请重新选择串口！";
                        }
                        RaiseInfoEvent(msg, 1, true);
                        return;
                    }

                    byte[] writeBuffer = null;

                    int nTry = 3;
                    mbSendEnd = true;
                    if (ShareData.English)
                    {
                        // The connection message is preset here. Any step that stores a different
                        // error, such as a write exception or a password failure, makes the
                        // comparison below unequal and ends the retries.
                        ShareData.ErrorInfo = "Check connection!Retry or cancel?";
                    }
                    else
                    {
                        ShareData.ErrorInfo = "检测连接！重试或取消？";
                    }
                    do
                    {
                        writeBuffer = Encoding.Default.GetBytes(ShareData.cnConnectHead);
                        // Each try restarts the handler at step 0, waiting again for a first byte
                        // of 6.
                        mnProgramStep = 0;
                        mnWaitTime = 0;
                        mbSendEnd = true;

                        if (Write(writeBuffer, writeBuffer.Length))
                        {
                            // The wait ends when the handler reports success, a stop is requested,
                            // or 3000 ms pass with no reply accepted.
                            while (mnWaitTime <= 3000 && !mbProgramSuccess && !mbProgramStop)
                            {
                                Thread.Sleep(100);
                                mnWaitTime += 100;
                            }
                        }
                        else
                        {
                            mbSendEnd = false;
                        }

                        nTry--;
                    } while (nTry > 0 && !mbProgramSuccess && !mbProgramStop);

                    // The end byte is sent only if the last header write succeeded and step 0 did
                    // not clear the flag on a first byte other than 6.
                    if (mbSendEnd)
                    {
                        SendEnd();
                    }

                    CloseComm();
                    if (ShareData.English)
                    {
                        msg = "Check connection!Retry or cancel?";
                    }
                    else
                    {
                        msg = "检测连接！重试或取消？";
                    }
                    if (!mbProgramSuccess)
                    {
                        // Still equal means no other error was stored. RaiseInfoEvent is
                        // synchronous, so a stop set by the subscriber is already visible at the
                        // check below.
                        if(  msg==ShareData.ErrorInfo)
                        {
                            RaiseInfoEvent(msg, 2,false);
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (mbProgramSuccess || nReTry <= 0 || mbProgramStop)
                    {
                        break;
                    }

                    nReTry--;
                } while (true);
            }
            catch(Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                RaiseInfoEvent(ex.Message, 1, true);
            }
            finally
            {
                // Closing again is harmless because CloseComm returns when serialPort is already
                // null.
                CloseComm();

                mbProgramStop = true;
                if (mbProgramSuccess)
                {
                    RaiseInfoEvent("", 4, true);
                }
                else
                {
                    RaiseInfoEvent(ShareData.ErrorInfo, 3, true);
                }
            }
        }

        /// <summary>
        /// Sends ShareData.DataList to the device using the same retry, timeout and final-event
        /// structure as ProgramReadThread. The handler starts at step 10, and the band-mismatch
        /// prompt can pause the timeout.
        /// </summary>
        public void ProgramWriteThread()
        {
            if (!mbProgramStop)
                return;

            string msg = "";
            int nReTry = 9;   //下次要-1
           
            try
            {
                mbProgramSuccess = false;
                mbProgramStop = false;
                // Cleared so a prompt left over from an earlier session cannot freeze the timer.
                mbProgramConfirm = false;
                do
                {
                    if (!OpenComm())
                    {
                        if (ShareData.English)
                        {
                            msg = "Please reselect the port!";
                        }
                        else
                        {
                            msg = "请重新选择串口！";
                        }
                        RaiseInfoEvent(msg, 1, true);
                        return;
                    }

                    byte[] writeBuffer = null;

                    int nTry = 3;
                    mbSendEnd = true;
                    if (ShareData.English)
                    {
                        ShareData.ErrorInfo = "Check connection!Retry or cancel?";
                    }
                    else
                    {
                        ShareData.ErrorInfo = "检测连接！重试或取消？";
                    }
                    do
                    {
                        writeBuffer = Encoding.Default.GetBytes(ShareData.cnConnectHead);
                        mnProgramStep = 10;
                        mnWaitTime = 0;
                        mbSendEnd = true;

                        if (Write(writeBuffer, writeBuffer.Length))
                        {
                            while (mnWaitTime <= 3000 && !mbProgramSuccess && !mbProgramStop)
                            {
                                Thread.Sleep(100);
                                // While the prompt is open, the timer stays at 0, so time spent
                                // waiting for the user never counts toward the 3000 ms limit.
                                if (mbProgramConfirm)
                                {
                                    mnWaitTime = 0;
                                }
                                else
                                {
                                    mnWaitTime += 100;
                                }                                
                            }
                        }
                        else
                        {
                            mbSendEnd = false;
                        }

                        nTry--;
                    } while (nTry > 0 && !mbProgramSuccess && !mbProgramStop);

                    if (mbSendEnd)
                    {
                        SendEnd();
                    }

                    CloseComm();
                    if (ShareData.English)
                    {
                        msg = "Check connection!Retry or cancel?";
                    }
                    else
                    {
                        msg = "检测连接！重试或取消？";
                    }
                    if (!mbProgramSuccess)
                    {
                        if (msg == ShareData.ErrorInfo)
                        {
                            RaiseInfoEvent(msg, 2, false);
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (mbProgramSuccess || nReTry <= 0 || mbProgramStop)
                    {
                        break;
                    }

                    nReTry--;
                } while (true);
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                RaiseInfoEvent(ex.Message, 1, true);
            }
            finally
            {
                CloseComm();

                mbProgramStop = true;
                if (mbProgramSuccess)
                {
                    RaiseInfoEvent("", 4, true);
                }
                else
                {
                    RaiseInfoEvent(ShareData.ErrorInfo, 3, true);
                }
            }
        }

        #region 协议接受处理
        public delegate void InfoEventHandler(object sender, InfoEventArgs e);
        public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
        public event InfoEventHandler OnInfoEvent;
        public event ProgressEventHandler OnProgressEvent;

        /// <summary>
        /// Subscribers run synchronously on the calling thread, which is the serial event thread
        /// for prompts raised from the handler. Nothing happens when there is no subscriber.
        /// </summary>
        private void RaiseInfoEvent(string info, int infoType, bool completed)
        {
            if (OnInfoEvent != null)
            {
                InfoEventArgs e = new InfoEventArgs(info, infoType, completed);
                OnInfoEvent(this, e);
            }
        }

        private void RaiseProgressEvent(int progress)
        {
            if (OnProgressEvent != null)
            {
                ProgressEventArgs e = new ProgressEventArgs(progress);
                OnProgressEvent(this, e);
            }
        }

        /// <summary>
        /// Reads the stored password from bytes 4 to 9 of a reply whose header matches, stopping at
        /// the first 0 or 255. For example, '1','2','3',0xFF gives "123". An empty result accepts
        /// any typed password.
        /// </summary>
        private bool CheckPassword(byte[] readData,ushort address,string strPassword)
        {
            if (!CheckHeader(readData, address))
                return false;

            int i = 0;
            bool bOk = false;
            string strRadioPassword = "";
            StringBuilder builder = new StringBuilder();
            for(i=0;i<6;i++)
            {
                if (readData[4 + i] == 0 || readData[4 + i] == 255)
                    break;

                builder.Append((char)readData[4 + i]);
            }
            strRadioPassword = builder.ToString();

            if (string.IsNullOrEmpty(strRadioPassword))
            {
               bOk = true;
            }
            else
            {
                // The manager password is also accepted against any stored password.
                if (strPassword == strRadioPassword || strPassword == ShareData.cnManagerPassword)
                {
                    bOk = true;
                }
            }

            if (!bOk)
            {
                if (ShareData.English)
                {
                    ShareData.ErrorInfo = "Password Failure!";
                }
                else
                {
                    ShareData.ErrorInfo = "密码失败！";
                }  
            }
           
            return bOk;
        }

        /// <summary>
        /// Expects 'W', the address high byte, then the low byte (on a little-endian host), then
        /// the count 16. For example, address 0x0120 needs bytes 'W', 0x01, 0x20, 16.
        /// </summary>
        private bool CheckHeader(byte[] readData,ushort address)
        {
            byte[] addressData = BitConverter.GetBytes(address);
            if (readData[0] == 'W' && readData[1] == addressData[1] && readData[2] == addressData[0] && readData[3] == 16)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sends the single byte 0x45 from a zeroed buffer; a failed write is ignored here.
        /// </summary>
        private void SendEnd()
        {
            byte[] writeBuffer = new byte[100];
            writeBuffer[0] = 0x45;
            Write(writeBuffer, 1);
        }
        #endregion

        #region 串口通信函数
        //打开通信口
        private bool OpenComm()
        {
            // CloseComm sets the field to null, so each session normally builds a new port.
            if (serialPort == null)
            {
                serialPort = new SerialPort();
            }

            serialPort.PortName = ShareData.CommPort;
            serialPort.BaudRate = 9600;
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.DtrEnable = true;
            // Timeouts of 100 ms keep a blocked Read or Write short.
            serialPort.ReadTimeout = 100;
            serialPort.ReadBufferSize = 4096;
            serialPort.WriteTimeout = 100;
            serialPort.WriteBufferSize = 4096;
            // The handler is attached on every open, and CloseComm detaches it again.
            serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort_DataReceived);

            try
            {
                serialPort.Open();
                return true;
            }
            catch (Exception ex)
            {
                // The message stays in ErrorInfo for the final type 3 event.
                ShareData.ErrorInfo = ex.Message;
                return false;
            }
        }

        //关闭通信口
        private void CloseComm()
        {
            if (serialPort == null)
            {
                return;
            }
            else
            {
                // Taking the same lock as the receive handler means closing never overlaps a read.
                lock (portLock)
                {
                    // A new delegate of the same method and target compares equal, so this removes
                    // the handler added in OpenComm.
                    serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.Close();
                    serialPort = null;
                }
            }
        }

        /// <summary>
        /// Returns false when no port is open or the write throws. The exception text replaces
        /// ErrorInfo, which ends the outer retries.
        /// </summary>
        private bool Write(byte[] WriteBytes, int intSize)
        {
            if (serialPort == null)
                return false;

            try
            {
                serialPort.Write(WriteBytes, 0, intSize);
                return true;
            }
            catch (Exception ex)
            {
                ShareData.ErrorInfo = ex.Message;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Runs on the serial event thread. It reads the waiting bytes under portLock, then acts on
        /// mnProgramStep outside the lock, sending the next request or acknowledgement.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int nRead = 0;
            byte[] writeBuffer = new byte[100];
            byte[] readByte = new byte[100];
            byte[] readBytes = new byte[6];
            byte[] addbyte = null;
            string readTail = "";

            int intReadSize = 0;
            lock (portLock)
            {
                if (serialPort == null || !serialPort.IsOpen)
                    return;

                intReadSize = serialPort.BytesToRead;
                if (intReadSize <= 0)
                    return;

                // These steps expect multi-byte replies, so pieces are appended to readBuffer at
                // mnReadLength. Each read is capped at 99 bytes.
                if (mnProgramStep == 1 || mnProgramStep == 3 || mnProgramStep == 5 || mnProgramStep == 11 || mnProgramStep == 13 )
                {
                    intReadSize = serialPort.Read(readBuffer, mnReadLength, (intReadSize > 99 ? 99 : intReadSize));
                    mnReadLength += intReadSize;
                }
                else
                {
                    // Single-byte steps read into a local buffer, and only its first byte is
                    // tested.
                    intReadSize = serialPort.Read(readByte, 0, (intReadSize > 99 ? 99 : intReadSize));
                }
            }

            switch(mnProgramStep)
            {
                //等待接收6
                case 0:
                    // A first byte of 6 answers the connect header; the handler sends byte 2 and
                    // waits for the identification reply.
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        writeBuffer[0] = 2;
                        mnProgramStep = 1;
                        Write(writeBuffer, 1);
                    }
                    else
                    {
                        // Any other first byte stops SendEnd from running after this try.
                        mbSendEnd = false;
                    }

                    mnReadLength = 0;

                    break;
                //等待接收N或P
                case 1:
                    // At least 8 bytes must arrive, but only the first 6 are decoded. A reply
                    // beginning with "P" moves on; otherwise the step stays at 1 until the
                    // timeout.
                    if (mnReadLength < 8)
                        break;
                   
                        mnWaitTime = 0;

                        Array.Copy(readBuffer, readBytes, 6);
                        readTail = Encoding.Default.GetString(readBytes);
                        if (readTail.IndexOf("P") == 0)
                        {
                            writeBuffer[0] = 6;
                            mnProgramStep = 2;

                            mnReadLength = 0;
                            
                            Write(writeBuffer, 1);
                        }
                   
                    break;
                //等待接收6
                case 2:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        // A read request is 4 bytes: 0x52, the password block address high and
                        // low, and the count 16.
                        writeBuffer[0] = 0x52;  //读
                        writeBuffer[1] = ShareData.cnPasswordStartH;
                        writeBuffer[2] = ShareData.cnPasswordStartL;
                        writeBuffer[3] = 16;    ////20个字节，根据软件理解改为16
                        mnProgramStep = 3;
                        Write(writeBuffer, 4);
                    }
                    mnReadLength = 0;
                    break;
                case 3:
                    // A block reply is 20 bytes: the 4-byte header echo followed by 16 data bytes.
                    if (mnReadLength < 20)
                        break;
                    // On a mismatch, CheckPassword stores the failure text and the step stays at
                    // 3. The wait then times out, and the changed ErrorInfo stops further retries.
                    if (CheckPassword(readBuffer, 752, radioPassword))
                    {
                        ShareData.AdminPassword = radioPassword;
                        mnWaitTime = 0;

                        writeBuffer[0] = 6;
                        mnProgramStep = 4;

                        mnReadLength = 0;

                        Write(writeBuffer, 1);
                    }
                    break;
                //等待接收6
                case 4:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        nRead = 0;

                        writeBuffer[nRead] = 0x52;//读 
                        nRead++;
                        // The address is sent high byte first on a little-endian host.
                        addbyte = BitConverter.GetBytes(mnProgramAddress);
                        writeBuffer[nRead] = addbyte[1];
                        nRead++;
                        writeBuffer[nRead] = addbyte[0];
                        nRead++;
                        writeBuffer[nRead] = 16;    ////20个字节，根据软件理解改为16
                        nRead++;
                        mnProgramStep = 5;
                        Write(writeBuffer, nRead);
                    }
                    mnReadLength = 0;
                    break;
                //等待接收20字节信息
                case 5:
                    if (mnReadLength < 20)
                        break;

                    mnWaitTime = 0;
                    // On stop, the handler returns without acknowledging, and the session method's
                    // loop exits.
                    if (mbProgramStop)
                        return;

                    // Bytes 4 to 19 are the block's data, placed at the same offset in DataList.
                    Array.Copy(readBuffer, 4, ShareData.DataList, mnProgramAddress, 16);
                    mnProgressPos += 2;
                    RaiseProgressEvent(mnProgressPos);

                    writeBuffer[0] = 6;
                    mnProgramStep = 6;

                    mnReadLength = 0;

                    Write(writeBuffer, 1);

                    break;
                //等待接收6
                case 6:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;
                        // Blocks at 0, 16, ..., 1008 are read, 64 in all. After 1008 the address
                        // becomes 1024, which exceeds 1008 and ends the read. Progress grows by 2
                        // per block before the final 100.
                        mnProgramAddress += 16;
                        if (mnProgramAddress > 1008)
                        {
                            mbProgramSuccess = true;
                            RaiseProgressEvent(100);
                        }
                        else
                        {
                            nRead = 0;

                            writeBuffer[nRead] = 0x52;//读 
                            nRead++;
                            addbyte = BitConverter.GetBytes(mnProgramAddress);
                            writeBuffer[nRead] = addbyte[1];
                            nRead++;
                            writeBuffer[nRead] = addbyte[0];
                            nRead++;
                            writeBuffer[nRead] = 16;    ////20个字节，根据软件理解改为16
                            nRead++;
                            mnProgramStep = 5;
                            Write(writeBuffer, nRead);
                        }
                    }
                    mnReadLength = 0;
                    break;
                //写入
                //等待接收6
                case 10:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        writeBuffer[0] = 2;
                        mnProgramStep = 11;
                        Write(writeBuffer, 1);
                    }
                    else
                    {
                        mbSendEnd = false;
                    }

                    mnReadLength = 0;

                    break;
                //等待接收N或P
                case 11:
                    if (mnReadLength < 8)
                        break;

                    mnWaitTime = 0;

                    Array.Copy(readBuffer, readBytes, 6);
                    readTail = Encoding.Default.GetString(readBytes);
                    if (readTail.IndexOf("P") == 0)
                    {
                        // True when exactly one of DataList[5] and the byte 5 past the model
                        // information offset equals 1. Values 1 and 0 prompt; 1 and 1, or 0 and 2,
                        // do not.
                        if ((ShareData.DataList[5] == 1 && ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5]!=1) ||
                            (ShareData.DataList[5] != 1 && ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 1))
                        {
                            if (ShareData.English)
                            {
                                readTail = "Frequency band is different,Overwrite?";
                            }
                            else
                            {
                                readTail = "与机器频段不同,是否覆盖？";
                            }
                            // The flag is set before raising so the write poll loop holds the
                            // timer at 0 while the subscriber handles the prompt.
                            mbProgramConfirm = true;
                            RaiseInfoEvent(readTail, 2, false);

                            // A stop requested by the subscriber leaves the step at 11 with no
                            // acknowledgement sent.
                            if (mbProgramStop)
                                return;
                        }

                        writeBuffer[0] = 6;
                        mnProgramStep = 12;

                        mnReadLength = 0;
                        mnWaitTime = 0;
                        // The timer is cleared together with the flag, so the wait restarts from 0
                        // after the prompt.
                        mbProgramConfirm = false;

                        Write(writeBuffer, 1);
                    }

                    break;
                //等待接收6
                case 12:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        writeBuffer[0] = 0x52;  //读
                        writeBuffer[1] = ShareData.cnPasswordStartH;
                        writeBuffer[2] = ShareData.cnPasswordStartL;
                        writeBuffer[3] = 16;    ////20个字节，根据软件理解改为16
                        mnProgramStep = 13;
                        Write(writeBuffer, 4);
                    }
                    mnReadLength = 0;
                    break;
                case 13:
                    if (mnReadLength < 20)
                        break;
                    // As in step 3, a failed check leaves the step in place until the timeout.
                    if (CheckPassword(readBuffer, 752, radioPassword))
                    {
                        byte[] currentPassword = new byte[6];
                        Array.Copy(ShareData.DataList, ShareData.cnPassword, currentPassword, 0, 6);
                        // If the password area in DataList is all 0xFF, no password is stored, so
                        // the typed password is kept. Otherwise the stored bytes, up to the first
                        // 0 or 255 as in CheckPassword, become the admin password.
                        if (currentPassword[0] == 0xff && currentPassword[1] == 0xff && currentPassword[2] == 0xff && currentPassword[3] == 0xff && currentPassword[4] == 0xff && currentPassword[5] == 0xff)
                        {
                            ShareData.AdminPassword = radioPassword;
                        }
                        else
                        {
                            int nLength = Array.FindIndex(currentPassword, b => b == 0 || b == 255);
                            ShareData.AdminPassword = Encoding.Default.GetString(currentPassword, 0, nLength < 0 ? 6 : nLength);
                        }

                        mnWaitTime = 0;

                        writeBuffer[0] = 6;
                        mnProgramStep = 14;

                        mnReadLength = 0;

                        Write(writeBuffer, 1);
                    }
                    break;
                //等待接收6
                case 14:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        nRead = 0;

                        // A write frame is 20 bytes: 0x57, the address high and low bytes, the
                        // count 16, then the 16 DataList bytes at that address.
                        writeBuffer[nRead] = 0x57;//写 
                        nRead++;
                        addbyte = BitConverter.GetBytes(mnProgramAddress);
                        writeBuffer[nRead] = addbyte[1];
                        nRead++;
                        writeBuffer[nRead] = addbyte[0];
                        nRead++;
                        writeBuffer[nRead] = 16;    ////20个字节，根据软件理解改为16
                        nRead++;
                        Array.Copy(ShareData.DataList, mnProgramAddress, writeBuffer, nRead, 16);
                        nRead += 16;
                        mnProgramStep = 15;
                        Write(writeBuffer, nRead);
                    }
                    mnReadLength = 0;
                    break;
                //等待接收6
                case 15:
                    if (intReadSize > 0 && readByte[0] == 6)
                    {
                        mnWaitTime = 0;

                        if (mbProgramStop)
                            return;
                        mnProgressPos += 2;
                        RaiseProgressEvent(mnProgressPos);
                        mnProgramAddress += 16;
                        // Blocks at 0, 16, ..., 752 are written, 48 in all. After 752 the address
                        // becomes 768, which ends the write.
                        if (mnProgramAddress > 752)
                        {
                            mbProgramSuccess = true;
                            RaiseProgressEvent(100);
                        }
                        else
                        {
                            nRead = 0;

                            writeBuffer[nRead] = 0x57;//写 
                            nRead++;
                            addbyte = BitConverter.GetBytes(mnProgramAddress);
                            writeBuffer[nRead] = addbyte[1];
                            nRead++;
                            writeBuffer[nRead] = addbyte[0];
                            nRead++;
                            writeBuffer[nRead] = 16;    ////20个字节，根据软件理解改为16
                            nRead++;
                            Array.Copy(ShareData.DataList, mnProgramAddress, writeBuffer, nRead, 16);
                            nRead += 16;
                            mnProgramStep = 15;
                            Write(writeBuffer, nRead);
                        }
                    }
                    mnReadLength = 0;
                    break;
                // Replies arriving in these steps are read and dropped.
                case 7:
                case 8:
                case 9:
                    break;
            }
        }
    }
}
