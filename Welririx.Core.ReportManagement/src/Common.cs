/*
 * Helpers shared by the report code: joining a base URL to a service path, copying a stream into a
 * file and reading a file back as text, choosing web service credentials from the network access
 * configuration, and turning a plain dictionary into a ReportParameterCollection.
 * SSRSServicesProxy builds its service URLs and credentials through Url and Net, and ReportEngine
 * writes exports through IO.
 */
using System;
using System.IO;
using System.Net;
using System.Collections;
using Microsoft.Reporting.WebForms;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;

namespace Welririx.Core.Report.Management
{
  public static class Common
  {
    public static class Url
    {
      public static string Combine(string urlPath1, string urlPath2)
      {
        urlPath1 = urlPath1.TrimEnd('/');
        urlPath2 = urlPath2.TrimStart('/');

        return urlPath1 + "/" + urlPath2;
      }
    }

    public static class IO
    {
      public static void WriteToFile(Stream stream, string path)
      {
        FileStream fileStream = null;
        try
        {

          // FileMode.Create overwrites an existing file. The source stream is read from its
          // current position and is not closed here, because the caller owns it.
          fileStream = new FileStream(path, FileMode.Create, FileAccess.Write);

          byte[] bytes = new byte[32768];
          int read;

          while ((read = stream.Read(bytes, 0, bytes.Length)) > 0)
            fileStream.Write(bytes, 0, read);
        }
        catch (IOException ioException)
        {
          throw new IOException(string.Format("Unable to create file: {0}", path));
        }
        finally
        {
          if (fileStream != null)
            fileStream.Dispose();
        }
      }
      public static string GetFile(string path)
      {
        StreamReader streamReader = null;
        string fileText = "";

        try
        {

          streamReader = new StreamReader(path);
          fileText = streamReader.ReadToEnd();
        }
        finally
        {
          if (streamReader != null)
            streamReader.Dispose();
        }

        return fileText;
      }
    }
    public static class Net
    {
      public static ICredentials GetCredentials()
      {
        NetworkAccessConfigElement networkAccess = ServerApplication.SysConfig.Config.NetworkAccess;
        ICredentials credentials = null;

        // A configured user name switches to explicit user, password and domain credentials;
        // otherwise the process's default credentials are used.
        if (networkAccess != null && !string.IsNullOrEmpty(networkAccess.User))
          credentials = new NetworkCredential(networkAccess.User, networkAccess.Password, networkAccess.Domain);
        else
          credentials = CredentialCache.DefaultCredentials;

        return credentials;
      }
    }

    public static class Convert
    {
      public static ReportParameterCollection ConvertParametersToReportParameters(IDictionary parameters)
      {
        ReportParameterCollection reportParameters = new ReportParameterCollection();

        if (parameters != null)
        {
          foreach (DictionaryEntry entry in parameters)
          {
            // Keys are matched ignoring case, so keys that differ only in case merge into one
            // parameter that takes the value of the last one enumerated; Set splits non-string
            // collections into several values.
            if (!reportParameters.Contains(entry.Key.ToString()))
              reportParameters.Add(new ReportParameter(entry.Key.ToString()));

            reportParameters.Set(entry.Key.ToString(), entry.Value);
          }
        }

        return reportParameters;
      }
    }
  }
}
