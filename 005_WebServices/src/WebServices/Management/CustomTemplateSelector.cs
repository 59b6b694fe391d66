/*
 * Chooses a WPF DataTemplate for an item by its exact runtime type, from a list of
 * type-to-template pairs that XAML can fill as the selector's content.
 */
namespace WebServices.Management
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    public class TypeTemplate
    {
        public Type TargetType { get; set; }
        public DataTemplate Template { get; set; }
    }

    [ContentProperty("TypeTemplates")]
    public class CustomTemplateSelector : DataTemplateSelector
    {
        public List<TypeTemplate> TypeTemplates { get; set; } = new List<TypeTemplate>();

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            Type type = item?.GetType();
            if (type == null)
            {
                return null;
            }
            // Types are compared with ==, so a subclass never picks up its base type's template;
            // the first matching entry wins, and a null item or no match yields null.
            return TypeTemplates.FirstOrDefault(tt => tt.TargetType == type)?.Template;
        }
    }
}
