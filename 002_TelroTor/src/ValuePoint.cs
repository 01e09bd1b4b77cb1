using System;
using System.Collections.Generic;

namespace TelroTor
{
    public class ValuePoint
    {
    }
}
