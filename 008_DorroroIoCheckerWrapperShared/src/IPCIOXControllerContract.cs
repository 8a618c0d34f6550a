/*
 * Declares a session-bound WCF duplex service contract. Clients call the operations of
 * IPCIOXControllerContract, and the service sends results back through the one-way methods of
 * IPCIOXControllerCallBackContract on the channel of the same session. The subscribe and
 * unsubscribe calls, the write and update calls and Exit all return Task, so a client can await
 * them.
 */
using Dorroro.Domain;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Dorroro.IoCheckerWrapper.Shared
{
	/// <summary>
	/// SessionMode.Required rejects bindings without session support, and the callback contract
	/// needs that session to find the client to call back.
	/// </summary>
	[ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IPCIOXControllerCallBackContract))]
	public interface IPCIOXControllerContract : System.IDisposable
	{
		#region Service-Calls
		[OperationContract]
		Task WrapIOCheckerInit(string macAddress,string iniPath, string sectionName, string controllerIp, string controllerMask);
		[OperationContract]
		void WrapIOCheckerStop();
		[OperationContract]
		Task SubscribeToEvents();
		[OperationContract]
		Task UnsubscribeToEvents();
		[OperationContract]
		Task WrapWriteIOData(List<WriteIoInfo> writeIoInfos);
		[OperationContract]
		Task WrapUpdateData(UpdateData updateData);
		#endregion

		[OperationContract()]
		new void Dispose();

		[OperationContract()]
		bool CheckConnection();

		[OperationContract()]
		Task Exit(PCIOXServerExitCodes exitCode);
	}

	#region Callbacks
	public interface IPCIOXControllerCallBackContract
	{
		/// <summary>
		/// IsOneWay means the service sends the message without waiting for a reply, so any
		/// exception in the client's handler does not travel back to the service.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void ArCallback(ArInfo ar);

		[OperationContract(IsOneWay = true)]
		void AlarmCallback(AlarmInfo alarmInfo);

		[OperationContract(IsOneWay = true)]
		void ReadRecordCallback(int moduleNr, int recordIndex, byte[] receivedRecord);

		/// <summary>
		/// The arguments match ReadIODataDelegate, so a received call can be passed straight on to
		/// a delegate of that type.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void ReadIODataCallback(int moduleNr, int submoduleNr, byte[] receivedData, int ioxs);

		[OperationContract(IsOneWay = true)]
		void DiffBlockCallback(DiffBlockInfo alarmInfo);

		[OperationContract(IsOneWay = true)]
		void InitCallback(bool InitDelegate);

		[OperationContract(IsOneWay = true)]
		void InfoCallback([MarshalAs(UnmanagedType.LPStr)] string message);

		[OperationContract(IsOneWay = true)]
		void RestartCallback();

		[OperationContract(IsOneWay = true)]
		void PingCallback();
	}
	#endregion
}
