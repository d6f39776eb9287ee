/*
 * Builds a SqlConnection from the class's ConnectionString, opens it and returns it open, letting
 * any open failure propagate to the caller.
 */
using System;
using System.Data.SqlClient;  

using iTextSharp.text.pdf;
using iTextSharp.text;

namespace hallticketWithSignDLL
{
    public partial class HallTicketPdfBuilder
    {
        
        public SqlConnection OpenConnection4()
        {
           
            
            SqlConnection thisConnection = new SqlConnection(ConnectionString);           

            try
            {
                thisConnection.Open();
            }
            catch (Exception exp)
            {
                throw;
            }

            // The caller owns this open connection and must close or dispose it.
            return thisConnection;
        }

       
    }
}
