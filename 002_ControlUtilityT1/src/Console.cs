/*
 * Holds a communication channel, parameter table and print callback; Input only echoes the command
 * string plus CRLF through Printf, and does nothing when Printf is unset.
 */
using System;
using System.Collections.Generic;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T1
{
    public class Console
    {
        public ICommProtocol CommChannel{get;set;}
        public Dictionary<string,ParameterInfo> ParameterDict{get;set;}
        public ConsolePrintf Printf { get; set; }

        public void Input(string commandStr)
        {
            if (Printf == null)
            {
                return;
            }
            Printf(commandStr + "\r\n");
        }
    }
}
