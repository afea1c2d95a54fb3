// Stand-in for the host: the named properties of an add-on control.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Keeps properties by name, ignoring case; adding a name twice replaces the earlier property,
    /// and an unknown name gives null.
    /// </summary>
    public class FormPropertySet : XppObjectBase
    {
        private readonly FormChangeTracker tracker;
        private readonly Dictionary<string, FormProperty> properties = new Dictionary<string, FormProperty>(StringComparer.OrdinalIgnoreCase);

        public FormPropertySet(FormChangeTracker _changeTracker)
        {
            tracker = _changeTracker;
            tracker?.PropertySets.Add(this);
        }

        public virtual FormProperty addProperty(string _name, Types _type)
        {
            return addProperty(_name, _type, null);
        }

        public virtual FormProperty addProperty(string _name, Types _type, object _default)
        {
            FormProperty property = new FormProperty(_name, _type, tracker?.FormRun);
            if (_default != null)
            {
                property.setValueOrBinding(_default);
            }
            properties[_name ?? ""] = property;
            return property;
        }

        public virtual FormProperty getProperty(string _name)
        {
            properties.TryGetValue(_name ?? "", out FormProperty property);
            return property;
        }

        public IReadOnlyDictionary<string, FormProperty> All => properties;
    }
}
