/*
 * Runs a request-and-reply exchange with a device over a character link, with each frame sent as
 * ':' plus uppercase hexadecimal bytes and a closing CR LF. The typed Read and Write overloads
 * pack values little-endian into byte arrays and pass them to the byte-array Read and Write. Under
 * lockObject, those methods discard stale input, send one request frame and parse the single reply
 * in waitResponseData. A reply begins with the big-endian two-byte address it answers, followed by
 * the payload; a write is answered with one status byte. The devAddr overloads ignore devAddr.
 * CommDevice must be set before Timeout or any transfer.
 */
using System;
using System.Collections.Generic;


namespace CommunicationLibrary.CommunicationProtocol
{
  public class CommProtocolV0: ICommProtocol
  {
    private const int responseFrameBuffSize = 2048;

    private int timeout;
    private ICommInterface commDevice;
    /// <summary>
    /// Held for a whole request and its reply, so two threads cannot interleave frames on the link.
    /// </summary>
    private object lockObject = new object(); //用于确保多线程情况下的同步访问

    /// <summary>
    /// States of the reply parser in waitResponseData: skip to ':', collect hex digits until CR,
    /// expect LF, then finish.
    /// </summary>
    private const int waitColonFlag = 0;
    private const int receivingDataFlag = 1;
    private const int waitNewLineFlag = 2;
    private const int completeReceive = 3;

    public CommProtocolV0()
    {
    }

    /// <summary>
    /// Always reports little-endian, matching the byte order the typed overloads use for payloads.
    /// </summary>
    public EdianMode EdianMode
    {
      get
      {
        return EdianMode.LittleEndian;
      }
    }

    public int Timeout
    {
      get { return timeout; }
      // Passes the value to the device at once, so CommDevice must already be assigned.
      set { timeout = value; commDevice.SetReadTimeout(timeout); }
    }
    public ICommInterface CommDevice
    {
      get { return commDevice; }
      set { commDevice = value; }
    }

    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, byte[] data, int lenght)
    {
      return Write(addr, data, lenght);
    }
    /// <summary>
    /// Sends a write frame and waits for a one-byte status reply addressed to addr + 0x8000, the
    /// same address with its top bit set, as the write frame carries it. Status 0 means success, 1
    /// to 9 map to specific device errors and any other value maps to UndefinedError.
    /// </summary>
    public CommProtocolErrorCode Write(UInt16 addr, byte[] data, int lenght)
    {
      CommProtocolErrorCode err;
      byte[] temp1 = new byte[1];

      lock (lockObject)
      {

        // Drops bytes left over from earlier exchanges so they are not parsed as this reply.
        commDevice.DiscardInBuffer();
        err = sendWriteCommandFrame(addr, data, lenght);
        if (err != CommProtocolErrorCode.NoError)
        {
          return err;
        }

        // For addr 0x0012, the reply must begin with the bytes 0x80 0x12.
        err = waitResponseData((UInt16)(addr + 0x8000), temp1, 1);
      }

      if (err != CommProtocolErrorCode.NoError)
      {
        return err;
      }

      switch (temp1[0])
      {
        case 0:
          return CommProtocolErrorCode.NoError;
        case 1:
          return CommProtocolErrorCode.RomWriteErr;
        case 2:
          return CommProtocolErrorCode.RomReadErr;
        case 3:
          return CommProtocolErrorCode.IndexErr;
        case 4:
          return CommProtocolErrorCode.DataLengthErr;
        case 5:
          return CommProtocolErrorCode.DataLimitErr;
        case 6:
          return CommProtocolErrorCode.FpgaCommErr;
        case 7:
          return CommProtocolErrorCode.PermissionDenied;
        case 8:
          return CommProtocolErrorCode.KeyExpire;
        case 9:
          return CommProtocolErrorCode.KeyErr;
        default:
          return CommProtocolErrorCode.UndefinedError;
      }
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, byte data)
    {
      return Write(addr, data);
    }
    public CommProtocolErrorCode Write(UInt16 addr, byte data)
    {
      byte[] data1 = new byte[1];
      data1[0] = data;
      return Write(addr, data1, 1);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, sbyte data)
    {
      return Write(addr, data);
    }
    public CommProtocolErrorCode Write(UInt16 addr, sbyte data)
    {
      byte[] data1 = new byte[1];
      data1[0] = (byte)data;
      return Write(addr, data1, 1);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, UInt16 data)
    {
      return Write(addr, data);
    }
    /// <summary>
    /// The low byte goes first: 0x1234 becomes {0x34, 0x12}, so writing it to address 0x0012 sends
    /// ":80123412\r\n".
    /// </summary>
    public CommProtocolErrorCode Write(UInt16 addr, UInt16 data)
    {
      byte[] data1 = new byte[2];
      data1[1] = (byte)(data >> 8);
      data1[0] = (byte)(data & 0x00FF);
      return Write(addr, data1, 2);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, Int16 data)
    {
      return Write(addr, data);
    }
    public CommProtocolErrorCode Write(UInt16 addr, Int16 data)
    {
      byte[] data1 = new byte[2];
      data1[1] = (byte)(data >> 8);
      data1[0] = (byte)(data & 0x00FF);
      return Write(addr, data1, 2);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, UInt32 data)
    {
      return Write(addr, data);
    }
    /// <summary>
    /// Same little-endian order over four bytes: 0x01020304 becomes {0x04, 0x03, 0x02, 0x01}.
    /// </summary>
    public CommProtocolErrorCode Write(UInt16 addr, UInt32 data)
    {
      byte[] data1 = new byte[4];
      data1[3] = (byte)(data >> 24);
      data1[2] = (byte)(data >> 16);
      data1[1] = (byte)(data >> 8);
      data1[0] = (byte)(data & 0x000000FF);
      return Write(addr, data1, 4);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, Int32 data)
    {
      return Write(addr, data);
    }
    public CommProtocolErrorCode Write(UInt16 addr, Int32 data)
    {
      byte[] data1 = new byte[4];
      data1[3] = (byte)(data >> 24);
      data1[2] = (byte)(data >> 16);
      data1[1] = (byte)(data >> 8);
      data1[0] = (byte)(data & 0x000000FF);
      return Write(addr, data1, 4);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, string str, int len)
    {
      return Write(addr, str, len);
    }
    /// <summary>
    /// Always writes exactly len bytes. The string is cut to len characters and the rest of the
    /// buffer stays zero, which ends the text when it is read back.
    /// </summary>
    public CommProtocolErrorCode Write(UInt16 addr, string str, int len)
    {
      byte[] data1 = new byte[len];
      stringToByteArray(str, data1, len);
      return Write(addr, data1, len);
    }
    public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, byte len, byte bitAddr, bool bit)
    {
      return Write(addr, len, bitAddr, bit);
    }
    /// <summary>
    /// Changes one bit inside len bytes by reading, modifying and writing back: bitAddr 10 selects
    /// byte 1, bit 2. A bitAddr that does not fit, such as 16 with len 2, returns UndefinedError
    /// before any traffic. Reading the bytes first keeps the other bits at their device values.
    /// </summary>
    public CommProtocolErrorCode Write(UInt16 addr, byte len, byte bitAddr, bool bit)
    {
      byte[] temp1 = new byte[len];
      if (len * 8 <= bitAddr)
      {
        return CommProtocolErrorCode.UndefinedError;
      }

      CommProtocolErrorCode err;

      int byteIndex = bitAddr / 8;
      int bitIndex = bitAddr % 8;

      lock (lockObject)
      {
      err = Read(addr, temp1, len);
      if (err != CommProtocolErrorCode.NoError)
      {
        return err;
      }
      if (bit)
      {
        temp1[byteIndex] |= (byte)(1 << bitIndex);
      }
      else
      {
        temp1[byteIndex] &= (byte)~(1 << bitIndex);
      }
      err = Write(addr, temp1, len);

      return err;
      }
    }

    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, byte[] data, int lenght)
    {
      return Read(addr, data, lenght);
    }
    /// <summary>
    /// Sends a read frame and copies the reply payload into data. The reply must answer addr and
    /// carry exactly lenght bytes, or the result is RespondError or DataLengthErr. On any failure
    /// data is left untouched, which for the typed overloads means zeros.
    /// </summary>
    public CommProtocolErrorCode Read(UInt16 addr, byte[] data, int lenght)
    {
      CommProtocolErrorCode err;

      lock (lockObject)
      {

        commDevice.DiscardInBuffer();
        err = sendReadCommandFrame(addr);
        if (err != CommProtocolErrorCode.NoError)
        {
          return err;
        }

        err = waitResponseData(addr, data, lenght);

      }
      if (err != CommProtocolErrorCode.NoError)
      {
        return err;
      }
      return CommProtocolErrorCode.NoError;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out byte data)
    {
      return Read(addr, out data);
    }
    public CommProtocolErrorCode Read(UInt16 addr, out byte data)
    {
      byte[] data1 = new byte[1];
      CommProtocolErrorCode err = Read(addr, data1, 1);
      data = data1[0];
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out sbyte data)
    {
      return Read(addr, out data);
    }
    public CommProtocolErrorCode Read(UInt16 addr, out sbyte data)
    {
      byte[] data1 = new byte[1];
      CommProtocolErrorCode err = Read(addr, data1, 1);
      data = (sbyte)data1[0];
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out UInt16 data)
    {
      return Read(addr, out data);
    }
    public CommProtocolErrorCode Read(UInt16 addr, out UInt16 data)
    {
      byte[] data1 = new byte[2];
      CommProtocolErrorCode err = Read(addr, data1, 2);
      // Rebuilds the value low byte first, matching Write: bytes {0x34, 0x12} give 0x1234.
      data = (UInt16)(data1[1] << 8);
      data = (UInt16)(data + data1[0]);
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out Int16 data)
    {
      return Read(addr, out data);
    }
    public CommProtocolErrorCode Read(UInt16 addr, out Int16 data)
    {
      byte[] data1 = new byte[2];
      CommProtocolErrorCode err = Read(addr, data1, 2);
      // Casting the shifted high byte to Int16 keeps the sign: {0xFE, 0xFF} gives -256 + 0xFE =
      // -2.
      data = (Int16)(data1[1] << 8);
      data = (Int16)(data + data1[0]);
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out UInt32 data)
    {
      return Read(addr, out data);
    }
    public CommProtocolErrorCode Read(UInt16 addr, out UInt32 data)
    {
      byte[] data1 = new byte[4];
      CommProtocolErrorCode err = Read(addr, data1, 4);
      data = (UInt32)data1[3] << 24;
      data = data + ((UInt32)data1[2] << 16);
      data = data + ((UInt32)data1[1] << 8);
      data = data + (UInt32)data1[0];
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out Int32 data)
    {
      return Read(addr, out data);
    }
    public CommProtocolErrorCode Read(UInt16 addr, out Int32 data)
    {
      byte[] data1 = new byte[4];
      CommProtocolErrorCode err = Read(addr, data1, 4);
      // Shifting the top byte into bit 31 sets the sign when that byte is 0x80 or more, so
      // negative values come back intact.
      data = (Int32)data1[3] << 24;
      data = data + ((Int32)data1[2] << 16);
      data = data + ((Int32)data1[1] << 8);
      data = data + (Int32)data1[0];
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out UInt64 data)
    {
      return Read(addr, out data);
    }
    /// <summary>
    /// Eight bytes, low byte first.
    /// </summary>
    public CommProtocolErrorCode Read(UInt16 addr, out UInt64 data)
    {
      byte[] data1 = new byte[8];
      CommProtocolErrorCode err = Read(addr, data1, 8);
      data = (UInt64)data1[7] << 56;
      data = data + ((UInt64)data1[6] << 48);
      data = data + ((UInt64)data1[5] << 40);
      data = data + ((UInt64)data1[4] << 32);
      data = data + ((UInt64)data1[3] << 24);
      data = data + ((UInt64)data1[2] << 16);
      data = data + ((UInt64)data1[1] << 8);
      data = data + (UInt64)data1[0];
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out string str, int len)
    {
      return Read(addr, out str, len);
    }
    /// <summary>
    /// Reads len bytes and turns them into text up to the first zero byte; each byte becomes the
    /// character with the same code.
    /// </summary>
    public CommProtocolErrorCode Read(UInt16 addr, out string str, int len)
    {
      byte[] data1 = new byte[len];
      CommProtocolErrorCode err = Read(addr, data1, len);
      str = byteArrayToString(data1);
      return err;
    }
    public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, byte len, byte bitAddr, out bool bit)
    {
      return Read(addr, len, bitAddr, out bit);
    }
    /// <summary>
    /// Reads len bytes and tests one bit, splitting bitAddr into byte and bit as the bit Write
    /// does. An out-of-range bitAddr returns UndefinedError with bit false.
    /// </summary>
    public CommProtocolErrorCode Read(UInt16 addr, byte len, byte bitAddr, out bool bit)
    {
      byte[] data1 = new byte[len];
      bit = false;
      if (len * 8 <= bitAddr)
      {
        return CommProtocolErrorCode.UndefinedError;
      }
      CommProtocolErrorCode err = Read(addr, data1, len);
      if (err != CommProtocolErrorCode.NoError)
      {
        return err;
      }
      int byteIndex = bitAddr / 8;
      int bitIndex = bitAddr % 8;
      if ((data1[byteIndex] & (1 << bitIndex)) != 0)
      {
        bit = true;
      }
      else { bit = false; }

      return CommProtocolErrorCode.NoError;
    }

    public CommProtocolErrorCode ReadRecord(UInt32 num, out string record)
    {
      record = "";
      return CommProtocolErrorCode.NoError;
    }

    /// <summary>
    /// Builds ':' and the hex of [high address byte + 0x80, low address byte, payload bytes], then
    /// CR LF. The added 0x80 sets the top address bit that marks a write, and the reply address
    /// checked in Write repeats that bit.
    /// </summary>
    private CommProtocolErrorCode sendWriteCommandFrame(UInt16 addr, byte[] data, int length)
    {
      List<char> tempCharList = new List<char>();
      List<byte> tempByteList = new List<byte>();
      tempByteList.Add((byte)((addr >> 8) + 0x80));
      tempByteList.Add((byte)(addr & 0x00ff));
      for (int i = 0; i < length; i++)
      {
        tempByteList.Add(data[i]);
      }
      tempCharList.Add(':');
      tempCharList.AddRange(byteArrayToCharArray(tempByteList.ToArray(), 0, tempByteList.Count));
      tempCharList.Add('\r');
      tempCharList.Add('\n');
      try
      {
        // Link failures are reported as NetworkError or RespondTimeout instead of being thrown;
        // other exceptions still propagate.
        commDevice.Write(tempCharList.ToArray(), 0, tempCharList.Count);
      }
      catch (InvalidNetworkExcepition)
      {
        return CommProtocolErrorCode.NetworkError;
      }
      catch (ReadWriterTimeoutException)
      {
        return CommProtocolErrorCode.RespondTimeout;
      }
      return CommProtocolErrorCode.NoError;
    }
    /// <summary>
    /// A read request carries four bytes: the address high byte, the low byte, then two zero bytes,
    /// so address 0x0012 is sent as ":00120000\r\n".
    /// </summary>
    private CommProtocolErrorCode sendReadCommandFrame(UInt16 addr)
    {
      List<char> tempCharList = new List<char>();
      byte[] addrByteArray = new byte[4];
      addrByteArray[0] = (byte)(addr >> 8);
      addrByteArray[1] = (byte)(addr & 0x00ff);
      tempCharList.Add(':');
      tempCharList.AddRange(byteArrayToCharArray(addrByteArray, 0, 4));
      tempCharList.Add('\r');
      tempCharList.Add('\n');
      try
      {
        commDevice.Write(tempCharList.ToArray(), 0, tempCharList.Count);
      }
      catch (InvalidNetworkExcepition)
      {
        return CommProtocolErrorCode.NetworkError;
      }
      catch (ReadWriterTimeoutException)
      {
        return CommProtocolErrorCode.RespondTimeout;
      }
      return CommProtocolErrorCode.NoError;
    }
    /// <summary>
    /// Reads one character at a time until a whole frame has arrived. Anything before ':' is
    /// skipped, hex digits are collected until CR, and the next character must be LF. Any other
    /// character inside the frame, or a missing LF, gives FrameError. A read that returns no
    /// character or times out gives RespondTimeout. The digits are then decoded to bytes; the first
    /// two bytes must equal addr and the remaining bytes must number exactly lenght.
    /// </summary>
    private CommProtocolErrorCode waitResponseData(UInt16 addr, byte[] data, int lenght)
    {
      char[] buff = new char[1];
      List<char> tempCharList = new List<char>();
      int i;
      int readState = waitColonFlag;
      do
      {
        try
        {
          if (commDevice.Read(buff, 0, 1) != 1)
          {
            return CommProtocolErrorCode.RespondTimeout;
          }
        }
        catch (InvalidNetworkExcepition)
        {
          return CommProtocolErrorCode.NetworkError;
        }
        catch (ReadWriterTimeoutException)
        {
          return CommProtocolErrorCode.RespondTimeout;
        }

        switch (readState)
        {
          case waitColonFlag:
            if (buff[0] == ':')
            {
              readState = receivingDataFlag;
            }
            break;
          case receivingDataFlag:
            if (buff[0] == '\r')
            {
              readState = waitNewLineFlag;
            }
            else if ((buff[0] >= '0' && buff[0] <= '9') ||
              (buff[0] >= 'a' && buff[0] <= 'f') ||
              (buff[0] >= 'A' && buff[0] <= 'F'))
            {
              tempCharList.Add(buff[0]);
            }
            else
            {
              return CommProtocolErrorCode.FrameError;
            }
            break;
          case waitNewLineFlag:
            if (buff[0] != '\n')
            {
              return CommProtocolErrorCode.FrameError;
            }
            readState = completeReceive;
            break;
        }
      } while (readState != completeReceive);

      // Each byte takes two hex digits, so an odd count cannot be decoded.
      if (tempCharList.Count % 2 != 0)
      {
        return CommProtocolErrorCode.FrameError;
      }

      byte[] res1 = charArrayToByteArray(tempCharList.ToArray(), 0, tempCharList.Count / 2);
      if (res1.Length < 2)
      {
        return CommProtocolErrorCode.RespondError;
      }
      // The address in the reply is big-endian: bytes 0x80 0x12 give 0x8012.
      if ((UInt16)((UInt16)res1[0] << 8) + res1[1] != addr)
      {
        return CommProtocolErrorCode.RespondError;
      }
      if (lenght != res1.Length - 2)
      {
        return CommProtocolErrorCode.DataLengthErr;
      }
      for (i = 0; i < lenght; i++)
      {
        data[i] = res1[2 + i];
      }

      return CommProtocolErrorCode.NoError;
    }

    /// <summary>
    /// Decodes num pairs of hex digits, upper or lower case, high digit first, so "3a" gives 0x3A.
    /// waitResponseData has already limited the characters to hex digits.
    /// </summary>
    private byte[] charArrayToByteArray(char[] charArray, int offset, int num)
    {
      List<byte> tempByteList = new List<byte>();
      byte temp1 = 0;
      for (int i = 0; i < num; i++)
      {
        if (charArray[2 * i] >= '0' && charArray[2 * i] <= '9')
        {
          temp1 = (byte)(charArray[2 * i] - '0');
        }
        else if (charArray[2 * i] >= 'a' && charArray[2 * i] <= 'f')
        {
          temp1 = (byte)(charArray[2 * i] - 'a' + 10);
        }
        else if (charArray[2 * i] >= 'A' && charArray[2 * i] <= 'F')
        {
          temp1 = (byte)(charArray[2 * i] - 'A' + 10);
        }
        temp1 <<= 4;
        if (charArray[2 * i + 1] >= '0' && charArray[2 * i + 1] <= '9')
        {
          temp1 |= (byte)(charArray[2 * i + 1] - '0');
        }
        else if (charArray[2 * i + 1] >= 'a' && charArray[2 * i + 1] <= 'f')
        {
          temp1 |= (byte)(charArray[2 * i + 1] - 'a' + 10);
        }
        else if (charArray[2 * i + 1] >= 'A' && charArray[2 * i + 1] <= 'F')
        {
          temp1 |= (byte)(charArray[2 * i + 1] - 'A' + 10);
        }
        tempByteList.Add(temp1);
      }
      return tempByteList.ToArray();
    }
    /// <summary>
    /// Encodes each of the first num bytes as two uppercase hex digits, high nibble first, so 0x3A
    /// becomes "3A".
    /// </summary>
    private char[] byteArrayToCharArray(byte[] byteArray, int byteArrayOffset, int num)
    {
      List<char> tempCharList = new List<char>();
      for (int i = 0; i < num; i++)
      {
        byte temp1 = (byte)((byteArray[i] & 0xF0) >> 4);
        if (temp1 < 10)
        {
          tempCharList.Add((char)(temp1 + '0'));
        }
        else
        {
          tempCharList.Add((char)(temp1 + 'A' - 10));
        }
        temp1 = (byte)(byteArray[i] & 0x0F);
        if (temp1 < 10)
        {
          tempCharList.Add((char)(temp1 + '0'));
        }
        else
        {
          tempCharList.Add((char)(temp1 + 'A' - 10));
        }
      }
      return tempCharList.ToArray();
    }
    /// <summary>
    /// Stops at the first zero byte; if there is none, every byte is used.
    /// </summary>
    private string byteArrayToString(byte[] byteArray)
    {
      List<char> charList = new List<char>();
      foreach (byte tempByte in byteArray)
      {
        if (tempByte == 0) { return new string(charList.ToArray()); }
        charList.Add((char)tempByte);
      }
      return new string(charList.ToArray());
    }
    /// <summary>
    /// Copies at most maxLen characters, each cut to its low 8 bits. Positions past the string are
    /// left untouched, and in a freshly allocated buffer they stay zero.
    /// </summary>
    private void stringToByteArray(string str, byte[] byteArray, int maxLen)
    {
      if (str.Length < maxLen)
      {
        maxLen = str.Length;
      }
      for (int i = 0; i < maxLen; i++)
      {
        byteArray[i] = (byte)str[i];
      }
    }

  }
}
