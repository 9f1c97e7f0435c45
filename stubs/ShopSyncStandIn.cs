// Stand-in for the shop-sync service and the online shops, which are outside servers that can't be had here.
// It takes the queued download and upload tasks of the signed-in account and marks them done; it invents no orders.
using System;
using System.Threading;
using DataUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Stubs
{
    public static class ShopSyncStandIn
    {
        // sys_downloadTask.downloadState 0, 1 and 2 are waiting or running (OrderViewService.IsOrderDownLoad); 3 is done.
        private const int DownloadDone = 3;
        private static Timer timer;

        public static void Start()
        {
            if (timer == null)
            {
                timer = new Timer(state => CompleteQueuedTasks(), null, 2000, 2000);
            }
        }

        public static void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        public static void CompleteQueuedTasks()
        {
            try
            {
                string user = LoginOnLine.CurLoginUser.UserName;
                DbUtil.GetIntBySql("update sys_downloadTask set downloadState = {0}, stateChangeTime = {1} where sszgUserName = {2} and downloadState in (0,1,2) and del = 0",
                    DownloadDone, DateTime.Now, user);
                object[] args = { (int)UploadStateEnum.上传成功, DateTime.Now, user, (int)UploadStateEnum.待上传, (int)UploadStateEnum.waitingUpload, (int)UploadStateEnum.上传中 };
                DbUtil.GetIntBySql("update sys_uploadTaskDetail set uploadState = {0}, modifyTime = {1} where sszgUserName = {2} and uploadState in ({3},{4},{5})", args);
                DbUtil.GetIntBySql("update sys_uploadTaskDetailList set uploadState = {0}, modifyTime = {1} where sszgUserName = {2} and uploadState in ({3},{4},{5})", args);
            }
            catch (Exception ex)
            {
                CommonUtil.Log.WriteLog(ex);
            }
        }
    }
}
