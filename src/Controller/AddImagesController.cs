/*
 * Scans a folder tree, or checks a single file, on a background thread and raises an event for
 * each file whose extension is in the supported image list. AddFolder and AddImage clear the abort
 * flag and start a thread. That thread raises OnStart, reports each match through OnAdd, raises
 * OnEnd and clears the flag again. All handlers run on that worker thread. Setting AbortScanning
 * from another thread stops the walk at the next check, which comes before each folder and each
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

namespace BImageStudio.Controller
{
    /// <summary>
    /// Carries the path of a found image; OnStart and OnEnd pass null instead.
    /// </summary>
    public class AddImagesControllerEventArgs : EventArgs
    {
        public string ImageFileName;
       
        public AddImagesControllerEventArgs(string imageFileName)
        {
            ImageFileName = imageFileName;
        }
    }

    /// <summary>
    /// This delegate represents all event handlers of this class.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void AddImagesControllerEventHandler(object sender,
                                                        AddImagesControllerEventArgs e);


    public class AddImagesController
    {
       


        /// <summary>
        /// Guards the flag, which is written by the caller's thread and read by the worker thread.
        /// </summary>
        private static readonly object abortScanningLock = new object();
        private bool abortScanning=false;

        /// <summary>
        /// Setting this to true stops a running scan only between items, so the file being reported
        /// still completes.
        /// </summary>
        public bool AbortScanning
        {
            get { lock(abortScanningLock) return abortScanning; }
            set { lock(abortScanningLock) {abortScanning = value;} }
        }





        public event AddImagesControllerEventHandler OnStart;
        /// <summary>
        /// Raised once per supported file, in scan order.
        /// </summary>
        public event AddImagesControllerEventHandler OnAdd;
        public event AddImagesControllerEventHandler OnEnd;


        public AddImagesController()
        {

        }

        public void AddFolder(string folderPath)
        {
         

            // Cleared first so that an abort left over from an earlier scan doesn't end this one
            // at once.
            AbortScanning = false;
             


            // The path goes in as an object to the private overload, which is the thread entry
            // point; as a background thread it won't keep the process alive on exit.
            new Thread(AddFolder) { IsBackground = true }.Start(folderPath);
            
        }


        public void AddImage(string filePath)
        {
            
            AbortScanning = false;
            new Thread(AddImage) { IsBackground = true }.Start(filePath);
        }



        //Function must be called by a thread
        private void AddFolder(object folderPath)
        {
            string folder=(string)folderPath;
            if (OnStart != null)
            {
                OnStart(this, new AddImagesControllerEventArgs(null));
            }

            AddFolderIntern(folder);

            if (OnEnd != null)
            {
                OnEnd(this, new AddImagesControllerEventArgs(null));
            }

            // Reset after OnEnd, so an aborted scan still leaves the controller ready for the next
            // call.
            AbortScanning = false;
         
        }//func

        /// <summary>
        /// Thread entry point for a single file, with the same start, add and end event sequence as
        /// a folder scan.
        /// </summary>
        private void AddImage(object filePath)
        {
            string file = (string)filePath;
            if (OnStart != null)
            {
                OnStart(this, new AddImagesControllerEventArgs(null));
            }

            AddFileIntern(file);

            if (OnEnd != null)
            {
                OnEnd(this, new AddImagesControllerEventArgs(null));
            }

            AbortScanning = false;
        }



        /// <summary>
        /// Recurses into each subfolder and returns at once if an abort has been requested.
        /// </summary>
        private void AddFolderIntern(string folderPath)
        {
            if (AbortScanning)
            {
                return;
            }

            // All files of a folder are reported before its subfolders are visited, depth first.
            // A folder that can't be read, or is gone by now, is skipped and the scan goes on.
            string[] files, folders;
            try
            {
                files = Directory.GetFiles(folderPath);
                folders = Directory.GetDirectories(folderPath);
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }
            catch (IOException)
            {
                return;
            }
            string ext;
            foreach (string file in files)
            {

                if (AbortScanning)
                {
                    // Leaves the file loop only; the subfolder loop below checks the flag again
                    // and returns before recursing.
                    break;
                }
                // For example, "C:\pics\photo.JPG" gives ".JPG", then "JPG", which isSupported
                // lowercases to "jpg" and accepts; a file without an extension gives "", which
                // never matches.
                ext = Path.GetExtension(file).TrimStart('.');
                if (new SupportedExtension().isSupported(ext))
                {
                    OnAdd(this, new AddImagesControllerEventArgs(file));
                }

            }//for

            foreach (string folder in folders)
            {
                if (AbortScanning)
                {
                    return;
                }


                AddFolderIntern(folder);
            }//for

        }//proc

        /// <summary>
        /// Checks only the name's extension and never opens the file, so a missing file can still
        /// be reported.
        /// </summary>
        private void AddFileIntern(string filePath)
        {
             
            if (AbortScanning)
            {
                return;
            }


            string ext = Path.GetExtension(filePath).TrimStart('.');
           
            
            if (new SupportedExtension().isSupported(ext))
            {
                OnAdd(this, new AddImagesControllerEventArgs(filePath));
            }
        }//proc


    }//class



   
    

    /// <summary>
    /// Fixed list of six lowercase extensions without the dot; a new instance is built for every
    /// check.
    /// </summary>
    public class SupportedExtension
    {
        List<string> extension = new List<string>();
        public SupportedExtension()
        {
            extension.Add("jpg");
            extension.Add("jpeg");
            extension.Add("png");
            extension.Add("gif");
            extension.Add("tiff");
            extension.Add("bmp");
          
        }


        public bool isSupported(string ext)
        {
            // Matching ignores case only because the list is lowercase and the input is lowered
            // first; "tif" isn't accepted, only "tiff".
            return extension.Contains(ext.ToLower());
        }
    }
}
