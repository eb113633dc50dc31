/*
 * Hands a file's login bytes to another process through an anonymous pipe, and limits how many
 * handoffs run at once and how long each may last. The single instance is built when the type
 * loads and starts a background thread that, every 30 seconds, closes and drops transfers started
 * more than 120 seconds earlier. ProvideFileLoginInfoToQB creates a transfer, whose constructor
 * makes the outbound pipe and whose StartTransfer launches a thread that writes the bytes and
 * waits for them to be read; the caller receives the client handle string to pass to the reading
 * process. Both threads share transfersInProgress and lock on it, and the declared order of
 * QBFileLoginInfoTransferState lets the code compare states with < and >.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Globalization;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Threading;
using System.Collections.Generic;

using QfmCommon.Exceptions;
using QfmCommon.Utilities;
using QfmCommon.Properties;

namespace QfmController
{
    internal class QBLoginInfoController
    {
        private static readonly QBLoginInfoController instance = new QBLoginInfoController();

        /// <summary>
        /// Counted from timeOpened; because the sweep runs every 30 seconds, a transfer is closed
        /// somewhere between 120 and about 150 seconds after it starts.
        /// </summary>
        private static readonly int TIME_OUT_INTERVAL_IN_SECS = 120;
        private static readonly int CLEANUP_INTERVAL_IN_MILLI_SECS = 30000;
        private static readonly int CONCURRENT_TRANSFER_LIMIT = 10;
        private static readonly int PIPE_BUFFER_SIZE = 4096;


        /// <summary>
        /// Holds each started transfer, finished or not, until the cleanup sweep removes it after
        /// the timeout; the list also serves as the lock object for both threads.
        /// </summary>
        private List<QBFileLoginInfoTransfer> transfersInProgress;
        /// <summary>
        /// Scratch list for the cleanup thread, filled and then cleared within each sweep.
        /// </summary>
        private List<QBFileLoginInfoTransfer> transfersCompleted;
        private Thread cleanupThread;

        private QBLoginInfoController()
        {
            //Initialize Lists and Thread
            transfersInProgress = new List<QBFileLoginInfoTransfer>();
            transfersCompleted = new List<QBFileLoginInfoTransfer>();
            // A background thread, so the endless sweep loop does not keep the process running on
            // exit.
            cleanupThread = new Thread(ClearTimedOutTransfers);
            cleanupThread.IsBackground = true;
            cleanupThread.Start();
        }

        public static QBLoginInfoController Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Returns the pipe client handle string on success, "-1" for null or empty login bytes,
        /// and "-2" when the live-transfer cap is reached; an empty fileName throws
        /// QfmArgumentException instead.
        /// </summary>
        public string ProvideFileLoginInfoToQB(string fileName, byte[] qbLoginInfo)
        {
            // Validate Arguments
            if (string.IsNullOrEmpty(fileName))
            {
                throw new QfmArgumentException(string.Format(CultureInfo.CurrentCulture,
                    CommonErrorMessage.NullArgument, "fileName"));
            }

            if (qbLoginInfo == null || qbLoginInfo.Length == 0)
            {
                QfmLogger.LogErrorMessage("Empty login info");
                return "-1";
            }

            //Check for concurrent transfer limit
            lock (transfersInProgress)
            {
                // Live transfers are counted only once the list reaches the cap, because finished
                // transfers stay listed until the timeout sweep removes them. Example: 12 listed
                // with 3 of them Closed gives 9 alive, which is under 10, so the new transfer is
                // allowed.
                if (transfersInProgress.Count >= CONCURRENT_TRANSFER_LIMIT)
                {
                    int transfersAlive = 0;
                    foreach (QBFileLoginInfoTransfer existing in transfersInProgress)
                    {
                        if (existing.state < QBFileLoginInfoTransferState.Closed)
                            transfersAlive++;
                    }

                    if (transfersAlive >= CONCURRENT_TRANSFER_LIMIT)
                    {
                        QfmLogger.LogErrorMessage(string.Format("Concurrent transfer limit exceeded: {0}", transfersAlive));
                        return "-2";
                    }
                }
            }

            //Create Transfer Object and Initiate Transfer
            QBFileLoginInfoTransfer transfer = new QBFileLoginInfoTransfer(fileName, qbLoginInfo);
            // StartTransfer throws QfmInvalidOperationException if the constructor never reached
            // Created, so a transfer is added to the list only after it has started.
            transfer.StartTransfer();
            lock (transfersInProgress)
            {
                transfersInProgress.Add(transfer);
            }

            return transfer.pipeClientHandle;
        }

        private void ClearTimedOutTransfers()
        {
            while (true)
            {
                lock (transfersInProgress)
                {
                    //Check for timeout, if the transfer still open, close it. But first move it to completed list
                    foreach (QBFileLoginInfoTransfer transfer in transfersInProgress)
                    {
                        // Every transfer is closed here once 120 seconds have passed since
                        // StartTransfer, including ones that already finished; for those,
                        // CloseTransfer skips closing the pipe and skips the abort.
                        if (DateTime.Now.Subtract(transfer.timeOpened).TotalSeconds > TIME_OUT_INTERVAL_IN_SECS)
                        {
                            transfer.CloseTransfer();
                            transfersCompleted.Add(transfer);
                        }
                    }
                    // Clear the complted from the in progress
                    foreach (QBFileLoginInfoTransfer transfer in transfersCompleted)
                    {
                        // Removal happens in this second loop because removing from a List while a
                        // foreach enumerates it throws InvalidOperationException.
                        transfersInProgress.Remove(transfer);
                    }
                }

                if (transfersCompleted.Count > 0)
                {
                    QfmLogger.LogMessage(string.Format("Completed Transfers: {0}", transfersCompleted.Count));
                }

                transfersCompleted.Clear();

                //Sleep
                Thread.Sleep(CLEANUP_INTERVAL_IN_MILLI_SECS);
            }
        }

        /// <summary>
        /// Owns one pipe and the thread that writes to it; its state moves forward through the enum
        /// as the constructor, the writer thread and CloseTransfer each advance it.
        /// </summary>
        private class QBFileLoginInfoTransfer
        {
            public AnonymousPipeServerStream pipeServer;
            internal Thread pipeThread;
            internal QBFileLoginInfoTransferState state;
            internal DateTime timeOpened;
            internal byte[] qbLoginInfo;

            public string pipeClientHandle = "";

            /// <summary>
            /// Any exception here, including the one thrown for an empty name, is logged and not
            /// rethrown; state then stays below Created, so StartTransfer refuses to run.
            /// </summary>
            internal QBFileLoginInfoTransfer(string name, byte[] loginInfo)
            {
                try
                {
                    // Validate Arguments
                    if (string.IsNullOrEmpty(name))
                    {
                        throw new QfmArgumentException(string.Format(CultureInfo.CurrentCulture,
                            CommonErrorMessage.NullArgument, "name"));
                    }

                    //Initialize
                    state = QBFileLoginInfoTransferState.NotSet;
                    qbLoginInfo = loginInfo;

                    //Create the pipe with appropriate security permissions
                    state = QBFileLoginInfoTransferState.Creating;

                    // The single access rule grants read and write on the pipe to the current
                    // Windows user, so the reading process must run under that same identity.
                    PipeSecurity pipeSecurity = new PipeSecurity();
                    PipeAccessRule accessRule = new PipeAccessRule(WindowsIdentity.GetCurrent().Name,
                                                                   PipeAccessRights.ReadWrite,
                                                                   AccessControlType.Allow);
                    pipeSecurity.AddAccessRule(accessRule);

                    //Assumption QBDT runs with the same underlying user identity as QFM.exe
                    pipeServer = new AnonymousPipeServerStream(PipeDirection.Out,
                                                               HandleInheritability.Inheritable,
                                                               PIPE_BUFFER_SIZE,
                                                               pipeSecurity);

                    // The pipe is Out, so this side writes, and its client end is inheritable, so
                    // a child process can open it from this handle string, which
                    // ProvideFileLoginInfoToQB returns to its caller.
                    pipeClientHandle = pipeServer.GetClientHandleAsString();

                    //Setup Thread
                    pipeThread = new Thread(SendLoginInfoToQB);
                    pipeThread.IsBackground = true;

                    state = QBFileLoginInfoTransferState.Created;
                }
                catch (Exception exception)
                {
                    QfmLogger.LogMessage("Error in QBFileLoginInfoTransfer: " + exception.Message);
                }
            }

            internal void StartTransfer()
            {
                // Validate
                if (state < QBFileLoginInfoTransferState.Created)
                {
                    throw new QfmInvalidOperationException("Not ready to start transfer");
                }

                //Start the thread, set the timestamp the timeout is counted from
                timeOpened = DateTime.Now;
                pipeThread.Start();
            }

            internal void CloseTransfer()
            {
                try
                {
                    //Close the pipe if it is not already closed or being closed
                    if (state > QBFileLoginInfoTransferState.Creating && state < QBFileLoginInfoTransferState.Closed)
                    {
                        // Runs only for states from Created through Closing: below Created no pipe
                        // exists, and at Closed the writer thread has already closed it.
                        pipeServer.DisposeLocalCopyOfClientHandle();
                        pipeServer.Close();
                    }

                    //Stop the thread
                    if (pipeThread.IsAlive)
                    {
                        // The abort shows up in SendLoginInfoToQB as a ThreadAbortException, which
                        // is caught and logged there.
                        pipeThread.Abort();
                    }

                    state = QBFileLoginInfoTransferState.Closed;
                }
                catch (Exception exception)
                {
                    QfmLogger.LogMessage("Error in CloseTransfer : " + exception.Message);
                }

            }

            internal void SendLoginInfoToQB()
            {
                try
                {

                    // Validate
                    if (null == pipeServer)
                    {
                        throw new QfmInvalidOperationException("Not initialized");
                    }

                    state = QBFileLoginInfoTransferState.WaitingForClient;

                    // BinaryWriter.Write(byte[]) sends the raw bytes with no length prefix, so the
                    // reader receives exactly the array contents.
                    using (BinaryWriter binWriter = new BinaryWriter(pipeServer))
                    {
                        binWriter.Write(qbLoginInfo);
                        state = QBFileLoginInfoTransferState.Written;
                        // Blocks until the other process has read every written byte; a reader
                        // that never reads keeps this thread blocked here or in the write until
                        // the timeout sweep aborts it.
                        pipeServer.WaitForPipeDrain();

                        //Finished with anonymous pipe, close stream and handles, signal thread done/closed
                        state = QBFileLoginInfoTransferState.Closing;
                        // Releases this process's copy of the client handle before closing, so
                        // only the process that received the handle holds the client end.
                        pipeServer.DisposeLocalCopyOfClientHandle();
                        pipeServer.Close();
                        state = QBFileLoginInfoTransferState.Closed;
                    }
                }
                //Thread.Abort
                catch (ThreadAbortException exception)
                {
                    QfmLogger.LogMessage("QBDT did not read the Anonymous Pipe within 2 minutes. Closing the Pipe : " + exception.Message);
                }
                catch (Exception exception)
                {
                    QfmLogger.LogMessage("Error in SendLoginInfoToQB : " + exception.Message);
                }
            }
        }

        /// <summary>
        /// Declaration order matters: StartTransfer, CloseTransfer and the cap count compare states
        /// with &lt; and &gt;, so a new value must go at its place in the lifecycle.
        /// </summary>
        private enum QBFileLoginInfoTransferState
        {
            NotSet,
            Error,
            Creating,
            Created,
            WaitingForClient,
            ConnectedToClient,
            Writing,
            Written,
            Disconnecting,
            Disconnected,
            Closing,
            Closed
        };
    }
}
