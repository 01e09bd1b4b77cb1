// Stand-in for the Infralution.Localization library (not served by any package registry): only the
// members the program calls. CultureManager switches the UI culture of the application and re-applies
// the managed form's localized resources; ResourceEnumConverter shows enum values with texts read from
// a ResourceManager under the key "EnumName_Value".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Infralution.Localization
{
    public class CultureManager : Component
    {
        private static readonly List<CultureManager> managers = new List<CultureManager>();

        public CultureManager(IContainer container)
        {
            container.Add(this);
            managers.Add(this);
        }

        public Control ManagedControl { get; set; }

        /// <summary>
        /// Sets the culture of the current thread, UI and formatting alike as MainForm does at start (so
        /// forms opened later load their resources in it), and re-applies the texts of every managed
        /// control.
        /// </summary>
        public static CultureInfo ApplicationUICulture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set
            {
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = value;
                foreach (CultureManager manager in managers)
                {
                    if (manager.ManagedControl != null && !manager.ManagedControl.IsDisposed)
                    {
                        ApplyResources(manager.ManagedControl, value);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            managers.Remove(this);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the text resources of the control's class to the control and to every component
        /// field it holds, leaving the current layout alone.
        /// </summary>
        private static void ApplyResources(Control control, CultureInfo culture)
        {
            var resources = new ComponentResourceManager(control.GetType());
            control.SuspendLayout();
            ApplyText(resources, control, "$this", culture);
            foreach (FieldInfo field in control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (typeof(Component).IsAssignableFrom(field.FieldType) && field.GetValue(control) is Component component)
                {
                    ApplyText(resources, component, field.Name, culture);
                }
            }
            control.ResumeLayout();
        }

        private static void ApplyText(ComponentResourceManager resources, object component, string name, CultureInfo culture)
        {
            foreach (string property in new[] { "Text", "ToolTipText" })
            {
                string text = resources.GetString(name + "." + property, culture);
                PropertyInfo info = component.GetType().GetProperty(property, typeof(string));
                if (text != null && info != null && info.CanWrite)
                {
                    info.SetValue(component, text, null);
                }
            }
        }
    }

    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager resourceManager;

        public ResourceEnumConverter(Type type, ResourceManager resourceManager) : base(type)
        {
            this.resourceManager = resourceManager;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType().IsEnum)
            {
                string text = resourceManager.GetString(value.GetType().Name + "_" + value, culture ?? CultureInfo.CurrentCulture);
                if (text != null)
                {
                    return text;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                foreach (object member in Enum.GetValues(EnumType))
                {
                    if (text == (string)ConvertTo(context, culture, member, typeof(string)))
                    {
                        return member;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// The display text of an enum value in the thread's current culture, through the converter its
        /// type carries.
        /// </summary>
        public static string ConvertToString(Enum value)
        {
            return TypeDescriptor.GetConverter(value.GetType()).ConvertToString(null, CultureInfo.CurrentCulture, value);
        }
    }
}
