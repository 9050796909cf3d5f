/*
 * Reads, writes and invokes members by name through reflection, walking up the base-type chain
 * when the runtime type does not declare the member. SharePointList uses it to call the portal's
 * KpiFactory and the objects it returns. A lookup that fails raises FieldNotFoundException,
 * PropertyNotFoundException or MethodNotFoundException. Some null inputs return null instead of
 * throwing.
 */
namespace KpiFrame {
    #region Using Directives

    using System;
    using System.Reflection;

    #endregion

    public static class ReflectionUtility {
        #region Public Methods

        /// <summary>
        /// Calls the first non-public instance constructor with no arguments. A type with no such
        /// constructor leaves the array empty, and indexing it throws.
        /// </summary>
        public static object CreatePrivateInstance(Type type) {
            ConstructorInfo[] constructorInfos = type.GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic);
            return constructorInfos[0].Invoke(null);
        }

        /// <summary>
        /// Private fields of a base type are not returned when looking on a derived type, so the
        /// loop retries each base in turn. For example, a private field of Shape is found from a
        /// Triangle after stepping up through Polygon to Shape.
        /// </summary>
        public static void SetFieldValue(string fieldName, object instance, object value, BindingFlags bindings) {
            Type instanceType = instance.GetType();
            FieldInfo fieldInfo = instanceType.GetField(fieldName, bindings);
            while (fieldInfo == null && instanceType.BaseType != null) {
                instanceType = instanceType.BaseType;
                fieldInfo = instanceType.GetField(fieldName, bindings);
            }

            if (fieldInfo == null) {
                throw new FieldNotFoundException("Field can not be found. Field searched for: " + fieldName);
            }

            fieldInfo.SetValue(instance, value);
        }

        /// <summary>
        /// Only non-public instance fields match, so a public field of the same name raises
        /// FieldNotFoundException.
        /// </summary>
        public static void SetPrivateFieldValue(string fieldName, object instance, object value) {
            SetFieldValue(fieldName, instance, value, BindingFlags.Instance | BindingFlags.NonPublic);
    }

        /// <summary>
        /// Searches only the given type, not its bases. For a static field, SetValue ignores the
        /// target argument, so passing the Type is harmless.
        /// </summary>
        public static void SetStaticFieldValue(string fieldName, Type type, object value, BindingFlags bindings) {
            FieldInfo fieldInfo = type.GetField(fieldName, bindings);
            fieldInfo.SetValue(type, value);
        }

        public static void SetPrivateStaticFieldValue(string fieldName, Type type, object value) {
            SetStaticFieldValue(fieldName, type, value, BindingFlags.Static | BindingFlags.NonPublic);
        }

        /// <summary>
        /// A null target returns null without any lookup. A null result can therefore also mean a
        /// method that returned null or was void.
        /// </summary>
        public static object InvokeMethod(object value, string methodName, object[] parameters) {
            if (value == null) {
                return null;
            }

            Type valueType = value.GetType();
            MethodInfo methodInfo = GetMethodInfo(valueType, methodName);

            return methodInfo.Invoke(value, parameters);
        }

        /// <summary>
        /// Same lookup as InvokeMethod. Invoke ignores the target for a static method.
        /// </summary>
        public static object InvokeStaticMethod(Type staticType, string methodName, object[] parameters) {
            if (staticType == null) {
                return null;
            }

            return GetMethodInfo(staticType, methodName).Invoke(staticType, parameters);
        }

        private static MethodInfo GetMethodInfo(Type valueType, string methodName) {
            // DeclaredOnly limits each lookup to one type, so the loop finds the most derived
            // declaration first, whether public or not, static or instance.
            MethodInfo methodInfo = valueType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            while (methodInfo == null && valueType.BaseType != null) {
                valueType = valueType.BaseType;
                // Each level matches by name alone and throws if the name is overloaded.
                methodInfo = valueType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }

            if (methodInfo == null) {
                throw new MethodNotFoundException("Method can not be found. Method searched for: " + methodName);
            }

            return methodInfo;
        }

        /// <summary>
        /// All three arguments are checked, so a property can never be set to null through this
        /// method. An empty name also raises ArgumentNullException.
        /// </summary>
        public static void SetPropertyValue(string propertyName, object instance, object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            if (String.IsNullOrEmpty(propertyName)) {
                throw new ArgumentNullException("propertyName");
            }

            if (instance == null) {
                throw new ArgumentNullException("instance");
            }

            Type instanceType = instance.GetType();
            // FlattenHierarchy affects only static members, and this lookup asks for instance
            // ones. So the first call, like the loop, sees only properties declared on each single
            // type.
            PropertyInfo propertyInfo = instanceType.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            while (propertyInfo == null && instanceType.BaseType != null) {
                instanceType = instanceType.BaseType;
                propertyInfo = instanceType.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }

            if (propertyInfo == null) {
                throw new PropertyNotFoundException("Property can not be found. Property searched for: " + propertyName);
            }

            propertyInfo.SetValue(instance, value, null);
        }

        /// <summary>
        /// Unlike GetFieldValue, a null instance throws rather than returning null.
        /// </summary>
        public static object GetPropertyValue(object instance, string propertyName) {
            if (instance == null) {
                throw new ArgumentNullException("instance");
            }

            if (String.IsNullOrEmpty(propertyName)) {
                throw new ArgumentNullException("propertyName");
            }

            Type instanceType = instance.GetType();
            PropertyInfo propertyInfo = instanceType.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            while (propertyInfo == null && instanceType.BaseType != null) {
                instanceType = instanceType.BaseType;
                propertyInfo = instanceType.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }

            if (propertyInfo == null) {
                throw new PropertyNotFoundException("Property can not be found. Property searched for: " + propertyName);
            }

            return propertyInfo.GetValue(instance, null);
        }

        /// <summary>
        /// Returns null for a null object. The lookup omits BindingFlags.Public, so only non-public
        /// fields are found.
        /// </summary>
        public static object GetFieldValue(object value, string fieldName) {
            if (value == null) {
                return null;
            }

            Type valueType = value.GetType();
            FieldInfo fieldInfo = GetFieldInfo(valueType, fieldName);

            return fieldInfo.GetValue(value);
        }

        public static object GetStaticFieldValue(Type value, string fieldName) {
            if (value == null) {
                return null;
            }

            // Uses the same non-public lookup. Reading a static field ignores the target, so
            // passing the Type works.
            FieldInfo fieldInfo = GetFieldInfo(value, fieldName);

            return fieldInfo.GetValue(value);
        }

        private static FieldInfo GetFieldInfo(Type valueType, string fieldName) {
            // Walks from the given type up through its bases, matching static or instance
            // non-public fields declared at each level.
            FieldInfo fieldInfo = valueType.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            while (fieldInfo == null && valueType.BaseType != null) {
                valueType = valueType.BaseType;
                fieldInfo = valueType.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }

            if (fieldInfo == null) {
                throw new FieldNotFoundException("Field can not be found. Field searched for: " + fieldName);
            }

            return fieldInfo;
        }

        #endregion
    }
}
