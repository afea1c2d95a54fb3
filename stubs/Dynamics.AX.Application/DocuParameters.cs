// Stand-in for the host: the DocuParameters table (the document management parameters of a company): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class DocuParameters : Common
    {
        public static readonly int __k_DocuParametersId;
        public static readonly int __k_Key_ID;
        public static readonly int __k_ActiveTable_ID;

        static DocuParameters()
        {
            __k_DocuParametersId = PredefinedFunctions.Tablename2id("DocuParameters");
            __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_DocuParametersId, "Key");
            __k_ActiveTable_ID = PredefinedFunctions.Fieldname2id(__k_DocuParametersId, "ActiveTable");
        }

        public DocuParameters() : base(__k_DocuParametersId)
        {
        }

        public override int __tablehandle()
        {
            return __k_DocuParametersId;
        }

        /// <summary>The key of the one parameters row of a company (always 0).</summary>
        public int Key
        {
            get { return (int)this.Field(__k_Key_ID); }
            set { this.FieldSet(value, __k_Key_ID); }
        }

        /// <summary>Whether document handling is limited to the tables set up as active document tables.</summary>
        public NoYes ActiveTable
        {
            get { return (NoYes)this.Field(__k_ActiveTable_ID); }
            set { this.FieldSet(value, __k_ActiveTable_ID); }
        }

        /// <summary>The parameters row of the current company; it is created when missing.</summary>
        public static DocuParameters find(bool _forUpdate = false)
        {
            DocuParameters parameters = new DocuParameters();
            parameters.selectForUpdate(_forUpdate);
            parameters.Find(parameters.__tablehandle());
            parameters.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameters, __k_Key_ID), new valueNode(0), 18), parameters);
            parameters.EndFind();
            if (!TrueFalseHelper.TrueFalse(parameters) && !parameters.isTmp())
            {
                Company.createParameter(parameters);
            }
            return parameters;
        }
    }
}
