// Stands in for Microsoft.VisualBasic's Strings.StrConv with VbStrConv.SimplifiedChinese/TraditionalChinese,
// which needs Windows' conversion tables (PlatformNotSupportedException under Mono). It converts the
// characters of the table below one by one and keeps all others.
using System.Collections.Generic;
using System.Text;

namespace Microsoft.VisualBasic
{
    public enum VbStrConv
    {
        SimplifiedChinese,
        TraditionalChinese
    }

    public static class Strings
    {
        // Pairs of characters, simplified then traditional. Each direction takes the first pair in which
        // a character stands on its side: the leading pairs keep characters that are right in both scripts
        // (表 of 报表, 系 of 系统, 著 of 著名), the trailing pairs only turn further traditional forms into simplified.
        private const string Pairs =
            // same in both scripts
            "著著系系台台里里面面只只范范征征松松谷谷注注才才板板伙伙制制布布周周游游向向御御表表卷卷舍舍郁郁咸咸致致凶凶姜姜托托胡胡占占" +
            // both ways
            "着著万萬与與丑醜专專业業丛叢东東丝絲丢丟两兩严嚴丧喪个個丰豐临臨为為丽麗举舉么麼义義乌烏乐樂乔喬习習乡鄉书書买買乱亂争爭于於亏虧" +
            "云雲亚亞产產亩畝亲親亿億仅僅从從仑侖仓倉仪儀们們价價众眾优優会會伞傘伟偉传傳伤傷伦倫伪偽体體余餘侠俠侣侶侦偵侧側侨僑俩倆俭儉债債" +
            "倾傾偿償储儲儿兒兑兌党黨兰蘭关關兴興兽獸养養内內冈岡册冊写寫军軍农農冯馮冲衝决決况況冻凍净淨凉涼减減凑湊凤鳳凭憑凯凱击擊刘劉则則" +
            "刚剛创創删刪别別剂劑剑劍剧劇劝勸办辦务務动動励勵劲勁劳勞势勢勋勳匀勻区區医醫华華协協单單卖賣卢盧卫衛却卻厂廠厅廳历歷压壓厌厭厕廁" +
            "厢廂厦廈厨廚县縣参參双雙发發变變叙敘叶葉号號叹嘆后後吓嚇吕呂吗嗎吨噸听聽启啟吴吳呜嗚员員咏詠响響哑啞哗嘩唤喚喷噴嘱囑团團园園围圍" +
            "图圖圆圓圣聖场場坏壞块塊坚堅坛壇坝壩坟墳坠墜垄壟垒壘垦墾执執扩擴扫掃扬揚扰擾抚撫抛拋抢搶护護报報担擔拟擬拢攏拣揀拥擁拦攔拨撥择擇" +
            "挂掛挚摯挡擋挣掙挤擠挥揮捞撈损損捡撿换換据據掷擲揽攬搁擱搂摟携攜摄攝摆擺摇搖摊攤撑撐夺奪奋奮奖獎妆妝妇婦妈媽娄婁娱娛婴嬰婶嬸孙孫" +
            "学學宁寧宝寶实實宠寵审審宪憲宾賓寝寢对對寻尋导導寿壽将將尔爾尘塵尝嘗尽盡层層届屆属屬岁歲岂豈岗崗岛島岭嶺峡峽币幣师師帅帥帐帳带帶" +
            "帮幫干幹并並广廣庄莊庆慶庐廬应應庙廟庞龐废廢开開异異弃棄张張弥彌弯彎弹彈归歸当當录錄彻徹径徑忆憶忧憂怀懷态態怜憐总總恋戀恳懇恶惡" +
            "恼惱悦悅悬懸惊驚惧懼惨慘惩懲惯慣愤憤愿願戏戲战戰户戶扑撲术術机機杀殺杂雜权權条條来來杨楊极極构構枪槍柜櫃标標栈棧栋棟栏欄树樹样樣" +
            "档檔桥橋检檢楼樓横橫欢歡欧歐歼殲残殘毕畢毙斃气氣汇匯汉漢汤湯沟溝没沒沥瀝沦淪沪滬泪淚泻瀉泼潑泽澤洁潔洒灑浅淺浆漿测測济濟浊濁浏瀏" +
            "浓濃涂塗涛濤润潤涨漲涩澀渊淵渐漸渔漁温溫湾灣湿濕溃潰满滿滚滾滞滯滤濾滥濫滨濱滩灘潜潛澜瀾灭滅灯燈灵靈灾災灿燦炉爐点點炼煉烂爛烛燭" +
            "烟煙烦煩烧燒烫燙热熱焕煥爱愛爷爺牵牽状狀犹猶狭狹独獨狮獅猎獵猪豬猫貓献獻玛瑪环環现現琐瑣琼瓊电電画畫畅暢疗療疮瘡疯瘋痒癢瘫癱皱皺" +
            "盏盞盐鹽监監盖蓋盗盜盘盤矫矯矿礦码碼砖磚础礎硕碩确確碍礙礼禮祷禱祸禍离離种種积積称稱秽穢稳穩穷窮窃竊窍竅窑窯窜竄窝窩竖豎竞競笔筆" +
            "笋筍笼籠筑築筛篩简簡筹籌签簽篮籃类類粮糧粪糞紧緊纠糾红紅约約级級纪紀纯純纱紗纲綱纳納纵縱纷紛纸紙纹紋纺紡纽紐线線练練组組绅紳细細" +
            "织織终終绍紹经經绑綁绒絨结結绕繞绘繪给給络絡绝絕统統绢絹绣繡继繼绩績绪緒续續绳繩维維绵綿绸綢综綜绿綠缀綴缅緬缆纜缎緞缓緩缔締编編" +
            "缘緣缝縫缠纏缩縮缴繳网網罗羅罚罰罢罷职職聂聶聋聾联聯聪聰肃肅肠腸肤膚肾腎肿腫胀脹胁脅胜勝胆膽胶膠脉脈脏髒脑腦脚腳脱脫脸臉腊臘腻膩" +
            "腾騰舆輿舰艦舱艙艰艱艳豔艺藝节節芦蘆苍蒼苏蘇苹蘋茎莖荡蕩荣榮药藥莱萊获獲莹瑩营營萝蘿萧蕭萨薩葱蔥蒋蔣蓝藍虏虜虑慮虚虛虫蟲虽雖虾蝦" +
            "蚀蝕蚁蟻蚂螞蚕蠶蛮蠻蜗蝸蝇蠅补補衬襯袜襪袭襲装裝裤褲见見观觀规規视視览覽觉覺触觸誉譽计計订訂认認讥譏讨討让讓训訓议議讯訊记記讲講" +
            "讳諱许許论論讼訟设設访訪诀訣证證评評识識诈詐诉訴诊診词詞译譯试試诗詩诚誠话話诞誕询詢该該详詳语語误誤诱誘说說诵誦请請诸諸诺諾读讀" +
            "课課谁誰调調谅諒谈談谊誼谋謀谎謊谐諧谓謂谜謎谢謝谣謠谦謙谨謹谱譜贝貝贞貞负負贡貢财財责責贤賢败敗账賬货貨质質贩販贪貪贫貧贬貶购購" +
            "贯貫贱賤贴貼贵貴贷貸贸貿费費贺賀贼賊资資赊賒赋賦赌賭赎贖赏賞赐賜赔賠赖賴赚賺赛賽赞贊赠贈赢贏赵趙赶趕趋趨跃躍践踐踪蹤车車轨軌轩軒" +
            "转轉轮輪软軟轰轟轴軸轻輕载載轿轎较較辅輔辆輛辈輩辉輝输輸辑輯辖轄辞辭辩辯边邊辽遼达達迁遷过過迈邁运運还還这這进進远遠违違连連迟遲" +
            "适適选選递遞逻邏遗遺邓鄧邮郵邻鄰郑鄭酱醬酿釀释釋鉴鑒针針钉釘钓釣钙鈣钝鈍钞鈔钟鐘钢鋼钥鑰钦欽钩鉤钮鈕钱錢钳鉗钻鑽铁鐵铃鈴铅鉛铜銅" +
            "铝鋁铭銘铲鏟银銀铸鑄铺鋪链鏈销銷锁鎖锅鍋锈鏽锋鋒锐銳错錯锡錫锣鑼锤錘锦錦键鍵锯鋸锻鍛镀鍍镇鎮镑鎊镜鏡长長门門闪閃闭閉问問闯闖闲閒" +
            "间間闷悶闸閘闹鬧闻聞阀閥阁閣阅閱阔闊阐闡队隊阳陽阴陰阵陣阶階际際陆陸陈陳险險随隨隐隱隶隸难難雏雛雾霧静靜韦韋韩韓韵韻页頁顶頂项項" +
            "顺順须須顽頑顾顧顿頓颁頒颂頌预預领領颇頗颈頸频頻颗顆题題额額颜顏颠顛颤顫风風飘飄飞飛饥飢饭飯饮飲饰飾饱飽饲飼饺餃饼餅饿餓馆館馒饅" +
            "马馬驮馱驰馳驱驅驳駁驴驢驶駛驻駐驼駝驾駕验驗骂罵骄驕骆駱骑騎骗騙骚騷骤驟鱼魚鲁魯鲜鮮鲸鯨鸟鳥鸡雞鸣鳴鸭鴨鸽鴿鹅鵝鹰鷹麦麥黄黃齐齊" +
            "齿齒龄齡龙龍龟龜贰貳准準复復采採够夠旧舊时時旷曠昼晝显顯晒曬晓曉晕暈暂暫声聲处處备備夹夾壮壯奥奧惭慚荤葷浑渾辫辮敌敵数數斋齋断斷" +
            "无無枣棗梦夢汹洶国國头頭几幾库庫矶磯槟檳杰傑芜蕪唛嘜" +
            // more traditional characters, to simplified only
            "发髮干乾历曆钟鍾获穫尽儘汇彙系係系繫台臺台檯台颱里裡里裏面麵只隻范範征徵松鬆谷穀注註才纔板闆伙夥制製复複冲沖布佈周週游遊向嚮御禦" +
            "表錶卷捲舍捨郁鬱咸鹹致緻签籤脏臟饥饑凶兇姜薑托託胡鬍须鬚占佔";

        private static readonly Dictionary<char, char> toTraditional = new Dictionary<char, char>();
        private static readonly Dictionary<char, char> toSimplified = new Dictionary<char, char>();

        static Strings()
        {
            for (int i = 0; i < Pairs.Length; i += 2)
            {
                if (!toTraditional.ContainsKey(Pairs[i])) toTraditional.Add(Pairs[i], Pairs[i + 1]);
                if (!toSimplified.ContainsKey(Pairs[i + 1])) toSimplified.Add(Pairs[i + 1], Pairs[i]);
            }
        }

        public static string StrConv(string str, VbStrConv conversion, int localeID)
        {
            Dictionary<char, char> table = conversion == VbStrConv.TraditionalChinese ? toTraditional : toSimplified;
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                char to;
                sb.Append(table.TryGetValue(c, out to) ? to : c);
            }
            return sb.ToString();
        }
    }
}
