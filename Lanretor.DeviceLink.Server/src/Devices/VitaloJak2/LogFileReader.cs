/*
 * Reads two kinds of ASCII text log into model objects. A log file begins with three header lines:
 * a subject number, a microphone recording name and a sensor recording name. Every line after
 * those is a record. An audit trail has no header, so every line is a record. Both kinds share
 * ReadLogsRecords, which matches each line against LogRecordPattern. That parsing is deferred: a
 * malformed line throws only when Records is enumerated, not while the file is read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2
{
    public static class LogFileReader
    {
        /// <summary>
        /// Anchored only at the start, so trailing text is ignored. Context takes any first
        /// character plus at least one non-comma, so it is at least two characters long. For
        /// example, ",AB,5" after the timestamp gives Context "AB", EventCode "5", and empty Data1
        /// and Data2.
        /// </summary>
        const string LogRecordPattern = @"^(?<DateTime>\d{2}\/\d{2}\/\d{4}\s\d{2}:\d{2}:\d{2}),(?<Context>.[^,]+),(?<EventCode>\d+)(,(?<Data1>[^,]*))?(,(?<Data2>[^,]*))?";


        /// <summary>
        /// Matches names shaped 0:DEV_ + 16 characters + _CN_ + 16 characters + _ST_ + six digits +
        /// _ + six digits + _ + two digits + hrWAV + one digit + .bin. The pattern is not anchored,
        /// so such a name is also found inside a longer line.
        /// </summary>
        internal const string RecordingFilePattern = @"0:DEV_(.{16})_CN_(.{16})_ST_(\d{6})_(\d{6})_(\d{2})hrWAV(\d)\.bin";


        public static LogFile ReadLogFile(string logFilePath)
        {
            var logFile = new LogFile();
 

            List<string> fileLines = new List<string>();

             using (var fileStream = File.Open(logFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
             {
                using (var reader = new StreamReader(fileStream, Encoding.ASCII))
                {
                    // If the file has fewer than three lines, ReadLine returns null here or below,
                    // and Regex.Match then throws ArgumentNullException.
                    string subjectNumberLine = reader.ReadLine();

                    // Required for old format
                    Match subjectNumberMatch = Regex.Match(subjectNumberLine, @"^[\s\d]{10}$");

                    // When the first line is not exactly ten digits or spaces, the failed match
                    // yields an empty Value, so SubjectNumber becomes empty.
                    logFile.SubjectNumber = subjectNumberMatch.Value.Trim(' ');
                    

                    string microphoneLine = reader.ReadLine();

                    Match microphoneMatch = Regex.Match(microphoneLine, RecordingFilePattern);

                    // Holds only the matched recording name, or an empty string when the line does
                    // not contain one.
                    logFile.MicrophoneIdentifier = microphoneMatch.Value;



                    string sensorLine = reader.ReadLine();

                    Match sensorMatch = Regex.Match(sensorLine, RecordingFilePattern);

                    logFile.SensorIdentifier = sensorMatch.Value;


                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();

                        fileLines.Add(line);

                    }
                    
                }
             }

             // ReadLogsRecords is an iterator, so lines are parsed on each enumeration of Records
             // rather than here.
             logFile.Records = ReadLogsRecords(logFile, fileLines);


             return logFile;
        }


        static IEnumerable<LogFileRecord> ReadLogsRecords(ILogRecordContainer logFile, IEnumerable<string> fileLines)
        {
            // Records are in the form, dd/mm/yyyy hh:mm:ss,context,eventCode,data1,data2

            foreach (var line in fileLines)
            {
                // IgnoreCase has no effect on the digits and separators the pattern requires.
                var logMatch = Regex.Match(line, LogRecordPattern, RegexOptions.IgnoreCase);

                if (!logMatch.Success)
                {
                    throw new NotSupportedException("Log file record cannot be read");
                }


                // A day-first timestamp that is not a real date throws FormatException. An event
                // code with too many digits overflows Int32.Parse. Any integer that does parse is
                // cast to LogEventCode without a range check.
                yield return new LogFileRecord
                {
                    DateTime = DateTime.ParseExact(logMatch.Groups["DateTime"].Value, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                    
                    Context = logMatch.Groups["Context"].Value,
                    
                    EventCode = (LogEventCode)Int32.Parse(logMatch.Groups["EventCode"].Value),

                    Data1 = logMatch.Groups["Data1"].Value,

                    Data2 = logMatch.Groups["Data2"].Value,
                };
            }
        }

        /// <summary>
        /// Unlike ReadLogFile, this skips no header lines: the first line must already be a record.
        /// </summary>
        public static AuditTrail ReadAuditTrail(string auditTrailPath)
        {
            AuditTrail auditTrail = new ();

            List<string> fileLines = new ();

            using (var fileStream = File.Open(auditTrailPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.ASCII))
                {
                    while (!streamReader.EndOfStream)
                    {
                        string line = streamReader.ReadLine();

                        fileLines.Add(line);
                    }
                }
            }

            auditTrail.Records = ReadLogsRecords(auditTrail, fileLines);


            return auditTrail;
        }
    }
}
