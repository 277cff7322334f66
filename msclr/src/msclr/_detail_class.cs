/*
 * _safe_true is set from dummy_struct.dummy_string, while _safe_false is left null.
 */
using System;

namespace msclr
{
    internal struct _detail_class
    {
        public static String _safe_true = dummy_struct.dummy_string;
        public static String _safe_false = null;

        public struct dummy_struct
        {
            public static readonly String dummy_string = "";
        }
    }
}
