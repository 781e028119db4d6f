/*
 * Reads the config file in the current book's folder and shows an introduction titled 探索 with an
 * empty description. It then passes the parsed model to InitARLibrarySignal to start data set
 * loading.
 */
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.AR
{
    public class LoadBookConfigDataCommand : Command
    {
        [Inject]
        public InitARLibrarySignal loadDataSetSignal { get; set; }

        [Inject]
        public ChangeAugmentedSignal changeAugmentedSignal { get; set; }

        public override void Execute()
        {
            // The path is the reading book location and GlobalDefinition.CONFIG_FILE_NAME joined
            // by a forward slash.
            string configFilePath = ApplicationManager.Instance.readingBookLocation + "/" + GlobalDefinition.CONFIG_FILE_NAME;

            BookConfigModel bookConifgData = null;
            BookConfigDataParser parser = new BookConfigDataParser(configFilePath);
            // Whatever Parse returns is dispatched unchanged; this command does no checking of it.
            bookConifgData = parser.Parse();

            // 显示阅读指引
            changeAugmentedSignal.Dispatch(new Introduction("探索", ""));

            // 启动数据集加载 DataSetLoader命令
            loadDataSetSignal.Dispatch(bookConifgData);
        }
    }
}
