/*
 * Serves a firmware upgrade over the serial link by answering JSON requests from a device. A
 * "boot" message gets back the model and the loaded binary's version. "GetPacket" requests then
 * pull the binary in 512-byte blocks. Block 0 sets binBlockSize and binBlockNum and reports the
 * file size and block count, so it must come before the data blocks, which read those fields. Each
 * data block is sent as Base64 with a one-byte checksum appended, and it also advances the
 * progress bar.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;

namespace FentaTor {
    [ComVisible(true), System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class MainFormX921 : Form {
        #region 界面刷新方法
        /// <summary>
        /// Handles one received JSON string. A GetPacket request is served only when its version
        /// equals binVersion and its model equals initForm.Model.
        /// </summary>
        private void updateHandle(string revStr)//刷新界面
{
        try
        {
          dynamic jsonRev = JToken.Parse(revStr);
          if (jsonRev.func == "boot")
          {
            // No reply is sent unless the model matches and binVersion is non-empty.
            if (jsonRev.model == initForm.Model && binVersion != "")
            {
                JObject json_send = new JObject();
                json_send.Add("func","boot");
                json_send.Add("event", "response");
                json_send.Add("model", initForm.Model);
                json_send.Add("up_version", binVersion);
                json_send.Add("status", "0");
                UsartSendCommand(Encoding.Default.GetBytes(JsonConvert.SerializeObject(json_send)));
            }

          }
          else if (jsonRev.func == "GetPacket" && jsonRev.version == binVersion && jsonRev.model == initForm.Model)
          {
            // blockIndex is compared here as the string "0", and later converted to Int16 for data
            // blocks.
            if (jsonRev.blockIndex == "0")
            {
                JObject json_send = new JObject();
                binBlockSize = 512;//设置包大小为512bytes
                // Ceiling division: a 1300-byte file gives (1300+511)/512 = 3 blocks, and the last
                // block holds 276 bytes.
                binBlockNum = (binBuffer.Length + 512 - 1) / 512;//设置block总数量
                //Line of code format 1. Start send
                json_send.Add("func", "GetPacket");
                json_send.Add("blockIndex", "0");
                json_send.Add("fileSize", binBuffer.Length.ToString());
                json_send.Add("blockNumber", binBlockNum.ToString());
                json_send.Add("blockSize", binBlockSize.ToString());
                json_send.Add("status", "0");
                UsartSendCommand(Encoding.Default.GetBytes(JsonConvert.SerializeObject(json_send)));
            }
            else if (Convert.ToInt16(jsonRev.blockIndex) < binBlockNum)
            {

                // The array is 513 bytes: 512 data bytes, then one checksum byte that is the sum
                // of the data wrapped modulo 256.
                byte[] revBuffer = new byte[513];
                JObject json_send = new JObject();
                // Data blocks are numbered from 1, so block n starts at offset (n-1)*512. For
                // example, block 1 starts at 0.
                Buffer.BlockCopy(binBuffer, (Convert.ToInt16(jsonRev.blockIndex) - 1) * 512, revBuffer, 0, 512);//字符一个一个拷贝出来到 revBuffer 里面
                //line of code format 2. response per packet
                for (int i = 0; i < 512; i++) //calculate packet checksum                        
                { revBuffer[512] += revBuffer[i]; }//将前面512个数依次相加 放到revBuffer[512]校验码中

                json_send.Add("func", "GetPacket");
                json_send.Add("blockIndex", jsonRev.blockIndex);
                json_send.Add("blockSize", binBlockSize.ToString());
                json_send.Add("blockContent", Convert.ToBase64String(revBuffer));
                json_send.Add("status", "0");
                UsartSendCommand(Encoding.Default.GetBytes(JsonConvert.SerializeObject(json_send)));
                // Progress is scaled to 0–1000 with integer division. For example, block 2 of 3
                // gives 666.
                progressBar.Value = (Convert.ToInt16(jsonRev.blockIndex) * 1000 / binBlockNum);
            }
            else if (Convert.ToInt16(jsonRev.blockIndex) == binBlockNum)
            {
                // Bytes left for the final block. For the 1300-byte example this is 1300 - 2*512 =
                // 276.
                int lastBlockSize = binBuffer.Length - (Convert.ToInt16(jsonRev.blockIndex) - 1) * 512;//获取最后一包剩余字节数量
                byte[] revBuffer = new byte[ lastBlockSize + 1];//构建报总大小，最后一字节留作校验
                JObject json_send = new JObject();

                Buffer.BlockCopy(binBuffer, (Convert.ToInt16(jsonRev.blockIndex) - 1) * 512, revBuffer, 0, lastBlockSize);//字符一个一个拷贝出来到 revBuffer 里面
                for (int i = 0; i < lastBlockSize; i++)
                {
                    // This is the same additive checksum, stored just after the last data byte.
                    revBuffer[lastBlockSize] += revBuffer[i];
                }
                json_send.Add("func", "GetPacket");
                json_send.Add("blockIndex", jsonRev.blockIndex);
                json_send.Add("blockSize", (lastBlockSize).ToString());
                json_send.Add("blockContent", Convert.ToBase64String(revBuffer));
                json_send.Add("status", "0");
                UsartSendCommand(Encoding.Default.GetBytes(JsonConvert.SerializeObject(json_send)));
                progressBar.Value = (Convert.ToInt16(jsonRev.blockIndex) * 1000 / binBlockNum);
                // Once the final block is sent, a timestamp and a success note are written to the
                // log box.
                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                richTextBox1.Invoke(new showData(changeRtbColor),noteColor,"\n恭喜你!升级成功!");
                AnswerFlag = DataTestFlag;
            }

        }
        }
        catch (Exception ex)
        {
            // Any parse, conversion or copy error ends handling here, and no reply is sent to the
            // device.
            MessageBox.Show(ex.Message);
        }

        }
        #endregion 界面刷新方法
    }
}
