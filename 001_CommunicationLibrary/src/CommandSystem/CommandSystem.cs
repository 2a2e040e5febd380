/*
 * Turns text commands into parameter reads and writes on a device. CommandExecute splits a command
 * line into tokens and passes a lone name to ReadParameter, or a name and a value to
 * WriteParameter. Both methods look the name up in ParameterDict and use its ParameterInfo
 * (address, length, bit position, data type, scaling, limits, writability) to pick a typed call on
 * CommProtocolInterface. Numeric values are scaled between user units and raw device integers, and
 * protocol error codes become messages from errorStr. ParameterDict and CommProtocolInterface must
 * be assigned before any read or write.
 */
using System;
using System.Collections.Generic;


using CommunicationLibrary.CommunicationProtocol;

namespace CommunicationLibrary.CommandSystem
{
  public class CommandSystem
  {
    /// <summary>
    /// Maps a parameter name to its ParameterInfo with an exact key lookup; names that arrive
    /// through CommandExecute have already been lower-cased.
    /// </summary>
    public Dictionary<string, ParameterInfo> ParameterDict { get; set; }
    /// <summary>
    /// Every device read and write in this class goes through this protocol object.
    /// </summary>
    public ICommProtocol CommProtocolInterface { get; set; }
    public TerminalPrintf Printf { get; set; }

    /// <summary>
    /// Messages indexed by the numeric value of a CommProtocolErrorCode, so their order has to
    /// follow the code values; a code beyond the last entry makes the indexing throw.
    /// </summary>
    private string[] errorStr = {
                    "没有错误",
                    "网络连接异常",
                    "响应超时",
                    "ROM写入错误",
                    "ROM读取错误",
                    "索引号超限",
                    "数据长度不符合定义",
                    "参数超上下限",
                    "驱动通信失败",
                    "FPGA写入失败",
                    "不具备操作权限",
                    "密钥已过期",
                    "密钥错误",
                    "CRC校验错误",
                    "帧错误",
                    "功能码未定义",
                    "响应错误",
                    "未定义错误",
                    "模块通信错误"
                                };

    /// <summary>
    /// Returns true with a success text or false with a failure text in respondStr. One token means
    /// a read of that name. With two or more tokens, the first two are rejoined and written and any
    /// further tokens are ignored, so "Speed 12.5 x" writes 12.5 to "speed".
    /// </summary>
    public bool CommandExecute(string commandStr, out string respondStr)
    {
      string[] cmdParas;
      List<string> tempStr1 = new List<string>();
      respondStr = "";
      // A null or empty command returns false here, and a command made only of spaces reaches the
      // later check and also returns false.
      if (commandStr == null || commandStr.Length == 0)
      {
        respondStr = "指令字符串为空.";
        return false;
      }
      // Splitting on single spaces leaves empty entries wherever spaces repeat, so only non-empty
      // tokens are kept.
      cmdParas = commandStr.Split(' ');
      foreach (string str in cmdParas)
      {
        if (str != "")
        {
          tempStr1.Add(str);
        }
      }
      cmdParas = tempStr1.ToArray();
      if (cmdParas.Length == 0)
      {
        respondStr = "指令字符串为空.";
        return false;
      }
      // Only the name is lower-cased; the value token keeps its case.
      cmdParas[0] = cmdParas[0].ToLower();
      switch (cmdParas.Length)
      {
        case 1:   //读指令
          {
            string res;
            string dataStr;
            if(ReadParameter(cmdParas[0], out dataStr, out res))
            {
              respondStr = string.Format("读参数成功: {0}.", dataStr);
              return true;
            }
            else
            {
              respondStr = string.Format("读参数失败: {0}.", res);
              return false;
            }
          }
        default:  //写指令
          {
            string res;
            // Rebuilt as "name value" because WriteParameter takes one string and splits it again.
            string indexAndParaStr = string.Format("{0} {1}", cmdParas[0], cmdParas[1]);
            if (WriteParameter(indexAndParaStr, out res))
            {
              respondStr = string.Format("写数据成功.");
              return true;
            }
            else
            {
              respondStr = string.Format("写数据失败: {0}.", res);
              return false;
            }
          }
      }
    }

    /// <summary>
    /// Sends text to the Printf delegate and discards any exception, including the one raised when
    /// the delegate is unassigned.
    /// </summary>
    private void tryPrintf(string str)
    {
      try
      {
        Printf(str);
      }
      catch { }
    }

    /// <summary>
    /// Looks the name up and reads it with the overload that matches its data type, putting the
    /// value as text in dataStr and returning true. On a protocol error it returns false and
    /// appends the matching errorStr message to execInfo. A data type outside the listed cases
    /// returns true with an empty dataStr.
    /// </summary>
    public bool ReadParameter(string commandAndParaStrs, out string dataStr, out string execInfo)
    {
      ParameterInfo temp1;
      execInfo = "";
      if (!ParameterDict.TryGetValue(commandAndParaStrs, out temp1))
      {
        execInfo = "未定义的参数";
        dataStr = "";
        return false;
      }

      switch (temp1.datatype)
      {
        case ParameterDataType.Bit:  //布尔
          {
            bool val;
            // Reads Lenght bytes at Address and takes the bit at BitAddress; the result is shown
            // as "1" or "0".
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, temp1.Lenght, temp1.BitAddress, out val);
            if(err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }

            if (val)
            {
              dataStr = "1";
            }
            else
            {
              dataStr = "0";
            }
          }
          break;
        case ParameterDataType.String:  //字符串
          {
            // The protocol fills dataStr itself, so on the error path dataStr keeps whatever the
            // protocol set.
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out dataStr, (int)temp1.Lenght);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              return false;
            }
          }
          break;

        case ParameterDataType.Int8:   //有符号 8 位整数
          {
            sbyte val;
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out val);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }
            // With scaling on, the raw integer is divided by Scaling, rounded to DecimalNum places
            // and formatted with up to seven decimals and no trailing zeros, so 12.30 shows as
            // "12.3" and 5.0 as "5". With scaling off, the raw integer is printed as it is.
            if (temp1.ScalingEn)
            {
              double val1 = val / temp1.Scaling;
              val1 = Math.Round(val1, (int)temp1.DecimalNum);
              dataStr = val1.ToString("0.#######");
            }
            else
            {
              dataStr = val.ToString();
            }
          }
          break;

        case ParameterDataType.UInt8:   //无符号 8 位整数
          {
            byte val;
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out val);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }
            if (temp1.ScalingEn)
            {
              double val1 = val / temp1.Scaling;
              val1 = Math.Round(val1, (int)temp1.DecimalNum);
              dataStr = val1.ToString("0.#######");
            }
            else
            {
              dataStr = val.ToString();
            }
          }
          break;

        case ParameterDataType.Int16:   //有符号 16 位整数
          {
            short val;
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out val);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }
            if (temp1.ScalingEn)
            {
              double val1 = val / temp1.Scaling;
              val1 = Math.Round(val1, (int)temp1.DecimalNum);
              dataStr = val1.ToString("0.#######");
            }
            else
            {
              dataStr = val.ToString();
            }
          }
          break;

        case ParameterDataType.UInt16:   //无符号 16 位整数
          {
            ushort val;
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out val);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }
            if (temp1.ScalingEn)
            {
              double val1 = val / temp1.Scaling;
              val1 = Math.Round(val1, (int)temp1.DecimalNum);
              dataStr = val1.ToString("0.#######");
            }
            else
            {
              dataStr = val.ToString();
            }
          }
          break;

        case ParameterDataType.Int32:   //有符号 32 位整数
          {
            int val;
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out val);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }
            if (temp1.ScalingEn)
            {
              double val1 = val / temp1.Scaling;
              val1 = Math.Round(val1, (int)temp1.DecimalNum);
              dataStr = val1.ToString("0.#######");
            }
            else
            {
              dataStr = val.ToString();
            }
          }
          break;

        case ParameterDataType.UInt32:   //无符号 32 位整数
          {
            uint val;
            CommProtocolErrorCode err = CommProtocolInterface.Read(temp1.Address, out val);
            if (err != CommProtocolErrorCode.NoError)
            {
              execInfo += errorStr[(int)err];
              dataStr = "";
              return false;
            }
            if (temp1.ScalingEn)
            {
              double val1 = val / temp1.Scaling;
              val1 = Math.Round(val1, (int)temp1.DecimalNum);
              dataStr = val1.ToString("0.#######");
            }
            else
            {
              dataStr = val.ToString();
            }
          }
          break;
        default:        //未知数据类型
          dataStr = "";
          break;
      }
      return true;
    }

    /// <summary>
    /// Expects "name value" and returns true only after the device accepts the write; otherwise
    /// execInfo holds the reason. Checks run in a fixed order: empty input, unknown name, missing
    /// value, read-only parameter, then validation for the type, so the first failing check decides
    /// the message.
    /// </summary>
    public bool WriteParameter(string commandAndParaStrs, out string execInfo)
    {

      string[] cmdParas;
      List<string> tempStr1 = new List<string>(); 
      execInfo = "";

      if (commandAndParaStrs == null || commandAndParaStrs.Length == 0)
      {
        execInfo = "输入的指令字符串为空.";
        return false;
      }

      //分割命令和数据
      cmdParas = commandAndParaStrs.Split(' ');
      foreach (string str in cmdParas)
      {
        if (str != "")
        {
          tempStr1.Add(str);
        }
      }
      cmdParas = tempStr1.ToArray();
      if (cmdParas.Length == 0)
      {
        execInfo = "输入的指令字符串为空.";
        return false;
      }

      //检测指令地址是否合法
      ParameterInfo temp1;
      if (!ParameterDict.TryGetValue(cmdParas[0], out temp1))
      {
        execInfo = "未定义的指令";
        return false;
      }

      //检测是否提供了参数值
      if (cmdParas.Length == 1)
      {
        execInfo = "未输入参数值.";
        return false;
      }

      //检测参数是否允许写
      if (!temp1.Writeable)
      {
        execInfo = "参数不可写";
        return false;
      }

      if (temp1.datatype == ParameterDataType.String)
      {
        CommProtocolErrorCode err;
        if (cmdParas.Length == 0 || cmdParas[1].Length == 0)
        {
          execInfo = "参数值为空";
          return false;
        }
        // A string longer than Lenght is refused rather than cut. A shorter one is sent in a
        // Lenght-byte buffer whose remaining bytes are zero.
        if (cmdParas[1].Length > temp1.Lenght)
        {
          execInfo = "字符串长度超过最大限制";
          return false;
        }
        err = CommProtocolInterface.Write(temp1.Address, cmdParas[1], (int)temp1.Lenght);
        if (err != CommProtocolErrorCode.NoError)
        {
          execInfo = errorStr[(int)err];
          return false;
        }
        return true;
      }
      else//非字符串参数
      {
        bool BitVal;
        double val;
        CommProtocolErrorCode err;

        //根据类型分别设定参数
        //布尔量处理
        if (temp1.datatype == ParameterDataType.Bit)
        {
          // Only the exact tokens "1" and "0" are accepted for a bit, so "true" or "01" is
          // rejected.
          if (cmdParas[1] == "1")
          {
            BitVal = true;
          }
          else if (cmdParas[1] == "0")
          {
            BitVal = false;
          }
          else
          {
            execInfo = "参数不合法.";
            return false;
          }
          // The protocol reads the containing bytes, changes the one bit and writes them back, so
          // neighbouring bits keep their device values.
          err = CommProtocolInterface.Write(temp1.Address, temp1.Lenght, temp1.BitAddress, BitVal);
          if (err != CommProtocolErrorCode.NoError)
          {
            execInfo = errorStr[(int)err];
            return false;
          }
          return true;
        }

        //非布尔量处理
        if (!double.TryParse(cmdParas[1], out val))
        {
          execInfo = "输入参数不合法.";
          return false;
        }

        //缩放
        if (temp1.ScalingEn)
        {
          // Converts user units to the raw device integer: with Scaling 10, input 12.34 gives
          // 123.4, which rounds to 123. Math.Round sends halves to the even neighbour, so 12.25
          // gives 122.5 and then 122.
          val = val * temp1.Scaling;
          val = System.Math.Round(val);
        }
        //范围检测, 缩放后的值需要检测, 因为缩放是为了将小数转换为整数才设置的
        if (temp1.CheckEn)
        {
          // MinValue and MaxValue are therefore in raw units: with Scaling 10, a MaxValue of 1000
          // allows user values up to 100.
          if (val < temp1.MinValue)
          {
            execInfo = "参数值超下限";
            return false;
          }
          if (val > temp1.MaxValue)
          {
            execInfo = "参数值超上限";
            return false;
          }
        }

        // Each cast takes the rounded double down to the parameter's width, and the chosen
        // overload fixes how many bytes go on the wire: 1, 2 or 4.
        switch (temp1.datatype)
        {
          case ParameterDataType.Int8:
            err = CommProtocolInterface.Write(temp1.Address, (sbyte)val);
            break;
          case ParameterDataType.UInt8:
            err = CommProtocolInterface.Write(temp1.Address, (byte)val);
            break;
          case ParameterDataType.Int16:
            err = CommProtocolInterface.Write(temp1.Address, (short)val);
            break;
          case ParameterDataType.UInt16:
            err = CommProtocolInterface.Write(temp1.Address, (ushort)val);
            break;
          case ParameterDataType.Int32:
            err = CommProtocolInterface.Write(temp1.Address, (int)val);
            break;
          case ParameterDataType.UInt32:
            err = CommProtocolInterface.Write(temp1.Address, (uint)val);
            break;
          // Any other data type is refused without contacting the device.
          default:
            execInfo = "参数数据类型错误";
            return false;
        }

        // Link and device failures become the errorStr message for the code.
        if (err != CommProtocolErrorCode.NoError)
        {
          execInfo = errorStr[(int)err];
          return false;
        }

        return true;

      }
    }

  }
}
