/*
 * Wraps one SqlConnection and one reused SqlCommand for a given server and database using Windows
 * integrated security, and also checks and starts the SQL Server service named after
 * CommonClasses.NameInstance. Each call opens and closes the connection itself, so an instance can
 * be used again after any call. Failures are not thrown: they are stored in LastOperationResult,
 * most are also logged through WriteError, and the caller gets false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceProcess;

namespace HesabdariSetUp
{
    public class Connection
    {
        private SqlConnection Cnn;
        private SqlCommand cmd;
        public string LastOperationResult { get; set; }
        public Connection(string dataSource, string DbName)
        {
            // dataSource, such as .\MsAlvaRen, and DbName are inserted into the connection string
            // unchanged.
            Cnn = new SqlConnection("Data Source= " + dataSource + " ;Initial Catalog= " + DbName + " ; integrated security = true");
            cmd = new SqlCommand();
            cmd.Connection = Cnn;

        }
        public bool Execuite(string q)
        {
            cmd.CommandText = q;
            try
            {
                Cnn.Open();
                // ExecuteNonQuery gives -1 for a statement such as CREATE DATABASE, so success is that it ran.
                cmd.ExecuteNonQuery();
                Cnn.Close();
                return true;
            }
            catch(Exception ex)
            {
                new CommonClasses().WriteError("Exec q", ex.Message);
                LastOperationResult = ex.Message;                
                // Closing here lets the next call open the same connection again after a failure;
                // Close on a connection that never opened does nothing.
                Cnn.Close();
                return false;
            }
        }
        /// <summary>
        /// این دستور درصورت بروز خطا نال بازگشت میدهد
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public DataTable ExecuiteTable(string q)
        {
            try
            {
                // Fill opens the connection itself when it is closed and closes it again
                // afterwards, so no Open call is needed here.
                SqlDataAdapter SQLda = new SqlDataAdapter(q, Cnn);
                DataTable dt = new DataTable();
                SQLda.Fill(dt);
                return dt;

            }
            catch(Exception ex)
            {
                LastOperationResult = ex.Message;
                return null;

            }
        }
        /// <summary>
        /// بررسی روشن یا خاموش بودن سرویس اسکل سرور
        /// </summary>
        /// <returns></returns>
        public bool GetStatusSqlServices()
        {
            string name = CommonClasses.NameInstance;
            // The service name is the instance name itself. A missing service throws when Status
            // is read, and the catch reports that as false.
            ServiceController services = new ServiceController(name);
            try
            {
                if (services.Status == ServiceControllerStatus.Running)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {

                new CommonClasses().WriteError("GetStatusSqlServices", ex.Message);
                LastOperationResult = ex.Message;
                return false;
            }
            finally
            {
                services.Dispose();
            }
        }
        /// <summary>
        /// راه اندازی سرویس اسکلسرور مربوطه
        /// </summary>
        public void StartSqlServices()
        {
            try
            {
                string name = CommonClasses.NameInstance;

                using (ServiceController services = new ServiceController(name))
                {
                    // Only a stopped or stopping service is started; a running, starting or paused
                    // one is left alone. Either 30-second wait throws a timeout, which the catch
                    // records.
                    if (services.Status.Equals(ServiceControllerStatus.Stopped) | services.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        // A service that is still stopping can't be started until it has stopped.
                        services.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        services.Start();
                        services.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                }
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                new CommonClasses().WriteError("StartSqlServices", ex.Message);

            }
        }
    }
}
