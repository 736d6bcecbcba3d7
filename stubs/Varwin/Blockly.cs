// Stand-in for the Varwin player: the helpers that compiled Blockly logic calls.
using System;
using System.Globalization;

namespace Varwin
{
    public interface IBlocklyLogger
    {
        void Log(string blockId);
    }

    // The editor's block tracer: with no editor here to show the running blocks in, it traces nothing.
    public sealed class BlocklyLogger : IBlocklyLogger
    {
        public static IBlocklyLogger EnterScope(string scopeId) => new BlocklyLogger();

        public static void ExitScope(IBlocklyLogger logger)
        {
        }

        public void Log(string blockId)
        {
        }
    }

    public static class VCompare
    {
        // Numbers compare by value whatever their type.
        public static new bool Equals(object a, object b) =>
            IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : object.Equals(a, b);

        public static bool NotEmpty(object value) => value is bool flag ? flag : value != null;

        private static bool IsNumber(object value) =>
            value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
    }

    public static class VMath
    {
        public static dynamic Sum(dynamic a, dynamic b) => (a ?? 0) + (b ?? 0);
    }

    public static class VString
    {
        public static string Concat(params object[] values) => string.Concat(values);
    }

    public static class DynamicCast
    {
        public static float ConvertToFloat(object value) => Convert.ToSingle(value, CultureInfo.InvariantCulture);
    }

    public static class DynamicValueDictionary
    {
        // "Namespace.Type.Enum.Member": the member of the enum nested in that type.
        public static dynamic Get(string path)
        {
            var memberStart = path.LastIndexOf('.');
            var enumStart = path.LastIndexOf('.', memberStart - 1);
            var enumName = path.Substring(0, enumStart) + "+" + path.Substring(enumStart + 1, memberStart - enumStart - 1);
            return Enum.Parse(typeof(DynamicValueDictionary).Assembly.GetType(enumName, true), path.Substring(memberStart + 1));
        }
    }
}
