/*
 * Wraps Entity Framework work on AmblyaudiaDBEntities: saving a context, and marking a session or
 * test together with its whole dependent graph for deletion. Every public database method holds
 * one shared static lock, so calls from several threads in this process run one at a time. The
 * remove methods only set entity states to Deleted and write nothing, so a later SaveContext call
 * is needed to apply the deletions. SaveContext turns failures into a dbResult instead of
 * throwing, and ShowValidationMessageBox displays the collected validation messages.
 */
namespace LorroRix.App.Utils
{
    using LorroRix.DB;
    using Constants;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Validation;
    using System.Linq;
    using System.Windows.Forms;
    using System.Diagnostics;

    public class DB
    {
        /// <summary>
        /// One lock shared by every public method, so a save and a remove never run at the same
        /// time within this process.
        /// </summary>
        static object _lockObject = new object();

        #region Public Methods

        /// <summary>
        /// Exceptions thrown by SaveChanges never reach the caller; Success and Message in the
        /// returned dbResult report the outcome.
        /// </summary>
        public static dbResult SaveContext(AmblyaudiaDBEntities dbContext)
        {
            lock (_lockObject)
            {
                dbResult result = new dbResult();

                try
                {
                    dbContext.SaveChanges();
                    result.Success = true;
                    result.Message = "Saved";
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException validationException)
                {
                    result.Success = false;
                    result.Message = "Save Failed";

                    foreach (DbEntityValidationResult validationResult in validationException.EntityValidationErrors)
                    {
                        foreach (DbValidationError validationError in validationResult.ValidationErrors)
                        {
                            if (result.ValidationMessages == null)
                            {
                                result.ValidationMessages = new List<string>();
                            }

                            result.ValidationMessages.Add(validationError.ErrorMessage);
                            Trace.TraceWarning($"Validation error for {validationError.PropertyName} : { validationError.ErrorMessage}");
                        }
                    }
                }
                catch (Exception e)
                {
                    result.Success = false;
                    result.Message = e.Message;
                    Trace.TraceError($"Save Exception: {e.ToString()}");
                }

                return result; 
            }
        }

        /// <summary>
        /// The session's tests, with their children, are marked first and the session itself last;
        /// the return value is always true.
        /// </summary>
        public static bool RemoveSessionAndEntities(AmblyaudiaDBEntities dbContext, Session session)
        {
            lock (_lockObject)
            {
                // Taking a snapshot lets the loop mark entities as deleted without enumerating a
                // navigation collection that Entity Framework changes while it fixes up
                // relationships.
                var tests = session.Tests.ToList();

                if (tests != null)
                {
                    foreach (var test in tests)
                    {
                        RemoveTest(dbContext, test);
                    }
                }

                dbContext.Entry(session).State = System.Data.Entity.EntityState.Deleted;
            }

            return true;
        }

        public static bool RemoveTestAndEntities(AmblyaudiaDBEntities dbContext, Test test)
        {
            lock (_lockObject)
            {
                RemoveTest(dbContext, test);
            }

            return true;
        }

        /// <summary>
        /// Marks entities from the leaves up: left and right item options, then left and right
        /// items, then the test items, then scores, then the test. Each collection is copied with
        /// ToList before it is walked.
        /// </summary>
        private static void RemoveTest(AmblyaudiaDBEntities dbContext, Test test)
        {
            var testItems = test.TestItems.ToList();

            testItems.ForEach(x =>
            {
                x.TestLeftItems.ToList().ForEach(a =>
                {
                    a.TestLeftItemOptions.ToList().ForEach(b => dbContext.Entry(b).State = System.Data.Entity.EntityState.Deleted);
                });
            });

            testItems.ForEach(x =>
            {
                x.TestRightItems.ToList().ForEach(a =>
                {
                    a.TestRightItemOptions.ToList().ForEach(b => dbContext.Entry(b).State = System.Data.Entity.EntityState.Deleted);
                });
            });

            testItems.ForEach(x =>
            {
                x.TestLeftItems.ToList().ForEach(a => dbContext.Entry(a).State = System.Data.Entity.EntityState.Deleted);
            });

            testItems.ForEach(x =>
            {
                x.TestRightItems.ToList().ForEach(a => dbContext.Entry(a).State = System.Data.Entity.EntityState.Deleted);
            });

            testItems.ForEach(x =>
            {
                dbContext.Entry(x).State = System.Data.Entity.EntityState.Deleted;
            });

            test.Scores.ToList().ForEach(x => dbContext.Entry(x).State = System.Data.Entity.EntityState.Deleted);

            dbContext.Entry(test).State = System.Data.Entity.EntityState.Deleted;
        }

        public static void ShowValidationMessageBox(string caption, List<string> messages)
        {
            // Joins the messages one per line below the caption; a null list, as a failed save can
            // leave in ValidationMessages, makes string.Join throw ArgumentNullException.
            MessageBox.Show(caption + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, messages),
                "Validation Messages", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
    }
}
