/*
 * Holds one-shot callbacks keyed by lowercased file name: SetCallback stores a callback with
 * caller data, and BuildGraph later finds that name, removes its entry and invokes the callback
 * with the graph builder pointer.
 */
using System;
using System.Collections.Generic;
    namespace ZenvaRel
    {
        public class PlayME
        {
            public delegate void PlayMECallback(string strFileName, IntPtr pGraphBuilder, IntPtr pCallerData);
            public struct PlayMEData
            {
                public IntPtr pCallerData;
                public PlayMECallback Callback;
            }
            static Dictionary<string, PlayMEData> CallbackHash = new Dictionary<string, PlayMEData>();
            static public bool SetCallback(string strFileName, PlayMECallback Callback, IntPtr pCallerData)
            {
                string lowerFileName = strFileName.ToLower();
                // A name already pending keeps its first registration, and the caller gets false.
                if (CallbackHash.ContainsKey(lowerFileName)) return false;

                PlayMEData Data = new PlayMEData();
                Data.Callback = Callback;
                Data.pCallerData = pCallerData;
                CallbackHash.Add(lowerFileName,Data);
                return true;
            }
            static public void BuildGraph(string strFileName, IntPtr pGraphBuilder)
            {
                string lowerFileName = strFileName.ToLower();
                if (!CallbackHash.ContainsKey(lowerFileName))
                    return;

                PlayMEData Data = CallbackHash[lowerFileName];
                // Removing before invoking makes each registration fire once and lets the callback
                // register the same name again.
                CallbackHash.Remove(lowerFileName);
                // The callback receives the lowercased name, not the caller's spelling.
                Data.Callback(lowerFileName,pGraphBuilder,Data.pCallerData);
            }
        }
    }
