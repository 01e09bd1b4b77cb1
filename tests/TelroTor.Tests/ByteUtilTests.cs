using System;
using TelroTor.Util;
using Xunit;

namespace TelroTor.Tests
{
    public class ByteUtilTests
    {
    }
}
