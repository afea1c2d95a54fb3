// Stand-in for the host: the Docu class (document handling: copying a record's documents, file extension
// checks, the OnCopy delegate raised for each copied document).
using System;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Docu : XppObjectBase
    {
        public static readonly int __k_DocuId = PredefinedFunctions.ClassName2Id("Docu");

        /// <summary>The OnCopy delegate: raised with the original and the copy of each document Docu.copy makes.</summary>
        public delegate void OnCopyType(DocuRef _orig, DocuRef _copy);

        /// <summary>Subscribers of OnCopy.</summary>
        public static OnCopyType __n59422de7f60c3d2c50d998cd;

        private static readonly Docu instance = new Docu();

        public static Docu Instance()
        {
            return instance;
        }

        /// <summary>Whether documents can be attached to records of the table (every table in the stand-in).</summary>
        public bool isTableEnabled(int _tableId)
        {
            return _tableId != 0;
        }

        /// <summary>Copies every document of one record to another; raises OnCopy for each copy.</summary>
        public static void copy(Common _from, Common _to)
        {
            if (_from == null || _to == null || _from.RecId == 0 || _to.RecId == 0)
            {
                return;
            }
            PredefinedFunctions.ttsbegin();
            foreach (DocuRef orig in DocuRef.findAllForRecord(_from))
            {
                DocuRef copy = new DocuRef();
                copy.data(orig);
                copy.RecId = 0;
                copy.RefTableId = DocuRef.GetRootTableID(_to.TableId);
                copy.RefRecId = _to.RecId;
                copy.RefCompanyId = _to.dataAreaId;
                copy.DocumentId = Guid.NewGuid();
                copy.insert();
                DocuHistory.log(copy, DocuHistoryAction.Copied);
                __n59422de7f60c3d2c50d998cd?.Invoke(orig, copy);
            }
            PredefinedFunctions.ttscommit();
        }

        /// <summary>Re-searches the form's data sources of documents (DocuRef, DocuValue), so they show the documents now attached.</summary>
        public static void docu_reSearchSubscriber(FormRun _formRun)
        {
            if (_formRun == null)
            {
                return;
            }
            for (int i = 1; i <= _formRun.dataSourceCount(); i++)
            {
                FormDataSource dataSource = _formRun.dataSource(i) as FormDataSource;
                if (dataSource != null && (dataSource.table() == DocuRef.__k_DocuRefId || dataSource.table() == DocuValue.__k_DocuValueId))
                {
                    dataSource.research(true);
                }
            }
        }

        /// <summary>The extension of a file name, without the dot and in lower case.</summary>
        public static string GetFileExtension(string _fileName)
        {
            return Path.GetExtension(_fileName ?? "").TrimStart('.').ToLowerInvariant();
        }

        /// <summary>Whether files with the extension may be attached: everything but executable content.</summary>
        public static bool validateExtension(string _extension)
        {
            switch ((_extension ?? "").TrimStart('.').ToLowerInvariant())
            {
                case "exe":
                case "dll":
                case "bat":
                case "cmd":
                case "com":
                case "ps1":
                case "vbs":
                case "js":
                case "msi":
                    return false;
            }
            return true;
        }
    }
}
