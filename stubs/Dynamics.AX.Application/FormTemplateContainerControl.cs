// Stand-in for the host: the base of an add-on control made from a template that holds other controls.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormTemplateContainerControl : FormTemplateControl
    {
        public FormTemplateContainerControl()
        {
        }

        public FormTemplateContainerControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual void @new(FormBuildContainerControl _build, FormRun _formRun)
        {
            base.@new(_build, _formRun);
        }

        /// <summary>The control's property set (container controls reach it as a method).</summary>
        public new FormPropertySet properties()
        {
            return base.properties;
        }
    }
}
