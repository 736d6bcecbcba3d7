// Stand-in for the Varwin player: what generated wrappers call to check values and to run their object's code.
using System;
using System.Globalization;
using UnityEngine;

namespace Varwin
{
    public static class Validation
    {
        public static bool ValidateAndConvert(object value, Type type, out dynamic converted)
        {
            try
            {
                converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception exception) when (exception is InvalidCastException or FormatException or OverflowException)
            {
                converted = null;
                return false;
            }
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(Wrapper wrapper, object value, string propertyName) =>
            $"{wrapper.GetType().Name}.{propertyName} cannot be set to {Describe(value)}";

        public static string GetMethodValidateError(Wrapper wrapper, object value, string methodName, int argumentIndex) =>
            $"{wrapper.GetType().Name}.{methodName} cannot take {Describe(value)} as argument {argumentIndex}";

        private static string Describe(object value) => $"\"{value}\" of type {value?.GetType().Name ?? "null"}";
    }

    public static class DebugUtils
    {
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
        {
            try
            {
                return function();
            }
            catch (Exception exception)
            {
                Debug.LogError($"{gameObject.name}: {exception.Message}");
                return default;
            }
        }

        public static void ExecuteActionWithTryCatch(System.Action action, GameObject gameObject)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Debug.LogError($"{gameObject.name}: {exception.Message}");
            }
        }
    }

    public sealed class Action : Attribute
    {
        public Action(params string[] names)
        {
        }
    }

    public sealed class ActionGroup : Attribute
    {
        public ActionGroup(string name)
        {
        }
    }

    public sealed class Variable : Attribute
    {
        public Variable(params string[] names)
        {
        }
    }

    public sealed class SourceTypeContainer : Attribute
    {
        public SourceTypeContainer(Type type)
        {
        }
    }
}
