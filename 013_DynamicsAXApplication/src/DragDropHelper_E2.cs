/*
 * Declares only delegate types, nested in a sealed partial part of DragDropHelper_E2, which
 * derives from XppObjectBase. The part holds no fields, state or method bodies, so it sets no call
 * order. Each delegate fixes only the signature that a matching method must have to be assigned to
 * a variable or parameter of that type.
 */
using Microsoft.Dynamics.AX.Xpp;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.Xpp.AxPlatform;
using Dynamics.AX.Device;
using Dynamics.AX.Barcode;
using Dynamics.AX.Integration.Eventing;
using Dynamics.AX.Manufacturing.Decouple.Transformation;
using Microsoft.Dynamics.AX.Framework.Reporting.BusinessIntelligence.ExcelAddIn;
using Dynamics.AX.Integration.Manufacturing;
using Microsoft.Dynamics.AX.Framework.Email;
using Microsoft.Dynamics.AX.Framework.Service.DocumentGeneration;
using Microsoft.Dynamics.AX.Framework.MobilePortal.Controls;
using Dynamics.AX.Integration;
using Dynamics.AX.Application.Intersite;
using Microsoft.Dynamics.AX.Framework.Integration.Document;
using Microsoft.Dynamics.AX.Framework.Deployment;
using Dynamics.AX.Application.Intersite.Contract;
using Microsoft.Dynamics.AX.Framework.Service.CommonInfrastructure;
using Microsoft.Dynamics.Axd;
using Microsoft.Dynamics.AX.Framework.Email.Core;
using Microsoft.Dynamics.DataEntityRuntime;
using Dynamics.AX.Interop.Contract.Common;
using Microsoft.Dynamics.AX.Framework.PerfSDK;
using Microsoft.Dynamics.AX.Framework.Services.Client;
using Dynamics.AX.Application.UserExperience;
using Microsoft.Dynamics.AX.Framework.Services.Client.DiagnosticsClassic;
using Microsoft.Dynamics.AX.Framework.Licensing;
using Dynamics.AX.Application.PerformanceMonitoring;
using Microsoft.Dynamics.BusinessPerformance.Performance;
using Microsoft.Dynamics.AX.Framework.Server.Economics.ResourceUsageThrottling;
using Microsoft.Dynamics.AX.Framework.MobilePortal.ViewModels;
using Microsoft.Dynamics.AX.Framework.MobilePortal.ViewModels.Controls;
using Dynamics.AX.Application.Sales.UpsellAndCrossSell;
using Microsoft.Dynamics.AX.Framework.StorageProvider;
using Dynamics.AX.Application.Aggregate.InfrastructureFramework;
using Dynamics.AX.Application.Aggregate.ApplicationIntegration;
using Dynamics.AX.Application.Aggregate.ProcessCloudsServiceModel;
using Dynamics.AX.Application.Aggregate.Services;
using Dynamics.AX.Application.Aggregate.StudioModels;
using Microsoft.Dynamics.AX.Framework.Service.WellKnownServices;
using Microsoft.Dynamics.AX.Framework.Threading;
using Microsoft.Dynamics.AX.Framework.Logging;
using Microsoft.Dynamics.AX.Framework.Core.Eventing.Miscellaneous;
using Microsoft.WindowsAzure.Storage;
using Microsoft.Dynamics.AX.Framework.Storage;
using Microsoft.Dynamics.AX.Framework.Configuration;
using Microsoft.Dynamics.AX.Framework.Email.Core.ComponentModel;
using Microsoft.Dynamics.Clx.ServicesWrapper;
namespace Dynamics.AX.Application
{
	public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		#region Delegates

		/// <summary>
		/// Its first parameter is a DragDropHelper_E2 instance, passed in explicitly rather than
		/// bound as a target, together with a Common record; the method returns a Common.
		/// </summary>
		public delegate Microsoft.Dynamics.Ax.Xpp.Common CommonRecordDelegate(DragDropHelper_E2 p0, Microsoft.Dynamics.Ax.Xpp.Common p1);
		/// <summary>
		/// Takes a form data source, a FormDataRecordSelectorStore_E2, a flag and a Map. It has the
		/// same signature as the next delegate, but in C# the two are distinct types, so an
		/// instance of one cannot be assigned to the other without wrapping it.
		/// </summary>
		public delegate void RecordSelectorStoreDelegate(FormDataSource p0, FormDataRecordSelectorStore_E2 p1, bool p2, Microsoft.Dynamics.Ax.Xpp.Map p3);
		public delegate void RecordSelectorStoreAltDelegate(FormDataSource p0, FormDataRecordSelectorStore_E2 p1, bool p2, Microsoft.Dynamics.Ax.Xpp.Map p3);
		/// <summary>
		/// Matching methods receive a single XppPrePostArgs and return nothing.
		/// </summary>
		public delegate void PrePostArgsDelegate(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p0);
		/// <summary>
		/// Takes no arguments and returns a bool. It matches the next delegate's signature but is a
		/// separate, non-convertible type.
		/// </summary>
		public delegate bool BooleanCheckDelegate();
		public delegate bool BooleanQueryDelegate();

		#endregion
	}
}
