/*
 * Declares static data on Europe1483Moves and no behaviour: the fields ending in One and Two each
 * hold a pair of letter strings for a place name, the fields ending in Three and Four hold
 * variable-length lists of plain name strings, the 50 bare-named fields near the end have no
 * initializer, and five jagged arrays gather these by position. The type initializer runs the
 * field initializers in the order they appear, the first time any static member is touched, so
 * each table at the end copies whatever its fields hold at that moment. The bare-named fields are
 * still null then, so connectorReference and oneReference hold only nulls. The tables are linked
 * only by index: threeReference, oneReference and connectorReference share one 50-entry order,
 * fourReference covers the first 31 of that order, and twoReference is shifted by one slot. No
 * code in these declarations looks up a string or follows a name from one list to another field.
 */
using System.Windows.Forms;
using System.Media;

using Tao.OpenGl;
using Tao.FreeGlut;

namespace _483OnlineFullWorld
{
	internal partial struct Europe1483Moves
	{
	/// <summary>
	/// The One block starts here and runs to madieraOne: 306 fields, one per line, each set to a
	/// two-element array read as [0] and [1]. The strings are opaque letter sequences, and nothing
	/// in these declarations parses them. The fields are public static and not readonly, so any
	/// code can replace an array or one of its elements. Because arrays are reference types, every
	/// reader of the field sees that change, including any table that captured the same array.
	/// </summary>
	public static string[] serdyloskOne = {"fhfdfdfvgfdfdfffgfdfffffsgfdfdfdfgsfsfdfshsgtgsgtftgdfdfdfdgdfdfdfdfdfdsfsfdfdfdfdgfdfdsgfdvftvfshfff", "fhfdfdfvgfdfdfffgfdfffffsgfdfdfdfgsfsfdfshsgtgsgtftgdfdfdfdgdfdfdfdfdfdsfsfdfdfdfdsgfdfdfdfdfvffvfshffff"};
	/// <summary>
	/// Letters are case-distinct under ordinary string equality, so the capital 'S' and 'R' here
	/// are different characters from 's' and 'r'. Code that compares or counts these characters
	/// must keep case unless it asks for a case-insensitive comparison.
	/// </summary>
	public static string[] verkutaOne = {"tgdfdsgsgerdffffhsgffedsersgggfsdffdfdsgfshvgsdfttgfsgthtgttsdfdgvcededceededceegecgddgfdfaffgffgehhhhshhhSgggggRrffeggghggffeffggfSdddd", "tgfsgsgedfffffhsgfeddsersgggfsgsfdfdfsgfshvgsdfssherererefeeSeeeeedcdddcedfdfdfdefddeddeedffffeffgehggfgefffghghfffhffeeffffhfgggggffffffgggg"};
	public static string[] intaOne = {"sffsfdfdgffffffsgdffhfgghgfgfedceecndbdccdbfnddcdbdcebcccddfeccccdbdcbbbbbbbbbbcdddcdcccbccfhgffgfhfddfdceeedfccdcccccdcdccbccbbbbbbccbccbcccbcccbbcccbbccdcdddcceeedfcdcdnccddbccbcfcdn", "sfhffgffffffsfdffgfhgffggfefededncdbdcccdbfnddbdcbdecccccdbcbcccbbbbbbbbbbccccbccccccccccccdbfdfgfghfddfgdedddebccccbccccccccccccccbccccbccbccbccccccbdccdcdccddbddcbbbnccddbccccbedb"};
	/// <summary>
	/// The two strings of a pair need not be the same length. Here [0] is 13 characters
	/// ("ssudgftgttsvh") and [1] is 4 ("ssdg"), so code that walks both entries together must bound
	/// each loop by that entry's own Length.
	/// </summary>
	public static string[] pechoraOne = {"ssudgftgttsvh", "ssdg"};
	public static string[] naryanmarOne = {"ssgffdsddvgs", "stdvgs"};
	public static string[] voyvozOne = {"tdftdgshffvfdd", "dgffvfdd"};
	public static string[] ovdelOne = {"tduffhuhudggh", "dggh"};
	/// <summary>
	/// Capital letters can appear at any position, not only at the start. Here 'W' and 'J' sit in
	/// the middle of both entries, while [1] is three characters shorter than [0].
	/// </summary>
	public static string[] berezovaOne = {"vjdghggkkWwJfdsd", "vjdghgWwJfdsd"};
	public static string[] pionerskyOne = {"stsvkdcgsfdsdssffvhwdfsdsdsdsghftfdfddvfdssgfsfghfdfdssfdvdhh", "stsvkgsfdsdssffvhwdfsdsdsdsftfdfddvfdssgfsfghfdfdssfdvdhh"};
	public static string[] igramOne = {"vwgfdssfddcgdvKgghgddsdccdpdcdccdpcdcgssdsdssfdddstfdsshdghsdd", "vwgfdssfddcgdvghgddsdccdpdcdcgssdsdssfdddstfdsshdghsdd"};
	public static string[] ikonirskOne = {"wJgfFdsgsdgdfssdshv", "wJgfdsgsdgdfssdshv"};
	/// <summary>
	/// Both entries of a pair can be identical, here the single character "u". Code cannot assume
	/// that [0] and [1] differ or that one is longer than the other.
	/// </summary>
	public static string[] syrgutOne = {"u", "u"};
	public static string[] selekhardOne = {"ulsgffffffggnfsf", "ulsgfffffggnfsf"};
	public static string[] serovOne = {"sjdgJeff", "sjdgee"};
	public static string[] taraOne = {"ssdgff", "sdgff"};
	public static string[] mezhdurechenskyOne = {"vgcdcgvwdgvdddccdgffdggsks", "vgcdcgvwdgfddddcdgffdggsks"};
	public static string[] omskOne = {"ssdgsvdcsa", "ssdgsvdsa"};
	public static string[] kupeyskOne = {"ssdssdssdghsdcsa", "ssdssdssdghsdsa"};
	public static string[] atabasarOne = {"ssdssdssdhcvhhc", "ssdssdssdhcvh"};
	/// <summary>
	/// Another pair whose two entries are equal and two characters long. Since equal literals in
	/// one assembly are interned, truitskOne[0] and truitskOne[1] are the same string object as
	/// well as equal.
	/// </summary>
	public static string[] truitskOne = {"us", "us"};
	public static string[] saryshagenOne = {"wshgsgvsw", "wshgsgvg"};
	public static string[] atkasOne = {"wssdssdFvdJkK", "wssdssdvdJkK"};
	public static string[] chilliOne = {"wssdssdsG", "wssdssdg"};
	public static string[] bayhonyrOne = {"wssdsgfdddsssF", "wssdsgfdddsssg"};
	public static string[] dzusalyOne = {"wssdsgvwfffdddsssg", "wssdsgvwfffdddssds"};
	public static string[] kentalOne = {"wssssgvh", "wssssgsh"};
	public static string[] tashkentOne = {"wssssgvdhcvhc", "wssssgvdhcvh"};
	public static string[] samarkandOne = {"wssssgvsh", "wssssgvh"};
	public static string[] oshOne = {"wssssgog", "wssssgog"};
	/// <summary>
	/// The second entry is equal to kulyabOne[1] on the next line, but the first entries differ by
	/// one inserted 'F'. Two fields can therefore share one entry of a pair and not the other.
	/// </summary>
	public static string[] dushanbeOne = {"wgfgwfdfgddvhvbb", "wgfgwfdfgddvhvb"};
	public static string[] kulyabOne = {"wFgfgwfdfgddvhvbb", "wgfgwfdfgddvhvb"};
	public static string[] khorogOne = {"vhdfdfghvbb", "vhdfdfghvb"};
	public static string[] kashmirOne = {"ssdFvdJkK", "ssdvdJkK"};
	public static string[] jammuOne = {"ssdg", "ssdg"};
	public static string[] kushOne = {"ssdssdvdJF", "ssdssdvdJ"};
	public static string[] lahoreOne = {"ssdcg", "ssdcg"};
	public static string[] punjabOne = {"ssdsgsds", "ssdsgsds"};
	public static string[] karachiOne = {"ssdsgvsds", "ssdsgvds"};
	public static string[] anmadabadOne = {"ssdsgdfdggds", "ssdsgdfdggds"};
	/// <summary>
	/// The pair differs only in the final character: [0] ends in 'F' and [1] ends in 'g'. A
	/// comparison that trims or lowercases the strings would still find them different.
	/// </summary>
	public static string[] delhiOne = {"ssdsF", "ssdsg"};
	public static string[] ajmermerwaraOne = {"ssdsdccdcds", "ssdsdccdcds"};
	public static string[] rampurOne = {"ssdssdssdcdd", "ssdssdssdcdd"};
	public static string[] gundvanOne = {"ssdtsdg", "ssdtsdg"};
	public static string[] berarOne = {"ssdssch", "ssdssch"};
	public static string[] ahmeanagarOne = {"ssdssFsecfedg", "ssdssfsecfedg"};
	public static string[] bidarOne = {"ssdssFseddg", "ssdssfseddg"};
	public static string[] bombayOne = {"ssdssFseds", "ssdssfseds"};
	public static string[] truitskodechorskaOne = {"ssdssh", "ssdssh"};
	/// <summary>
	/// The lengths are 16 and 9 characters, and [1] is not a prefix of [0]. Code must not derive
	/// [1] from [0] by truncation.
	/// </summary>
	public static string[] ustkulomOne = {"sjfddcgfsfsssggg", "sjgsssggg"};
	public static string[] nyrobOne = {"sjfffddcgsfssggs", "sjfffddcgsssggs"};
	public static string[] ivdelOne = {"suffdfvfh", "suddfvfh"};
	public static string[] taviaOne = {"suffdcshsds", "suddcshsds"};
	public static string[] urayOne = {"KggffddccgfwvgfwvggwJgggddffwvdddcedfddgssdsdsgehgsh", "KggfddccgfwvgwJgggddffwvdddcedfddgssdsdsgehgsh"};
	public static string[] turinskOne = {"KggfhhwFfshvgwwssgedcgfhwfgFsshdssh", "KggfhhwJfgwwssgedcgfhwfgFsshdssh"};
	/// <summary>
	/// The entries start with different characters ('w' and 'y') and differ in length, 10 against
	/// 6.
	/// </summary>
	public static string[] kochevoOne = {"wygPeyddsh", "yysssh"};
	public static string[] permOne = {"sjfwdderssGdsdsdshfh", "sjfdeg"};
	public static string[] nizhniytagilOne = {"wfwdeddcgssssh", "wfwdddcgssssh"};
	public static string[] vereshchaginOne = {"wfwdeddcgsshv", "wfwdddcgsshv"};
	public static string[] osaOne = {"sjwfwdeddcgsshv", "sjwfwdddcgsshv"};
	/// <summary>
	/// The shortest case: each entry is the one-character string "s". Any code that reads two or
	/// more characters must check Length first, or it will throw IndexOutOfRangeException.
	/// </summary>
	public static string[] revdaOne = {"s", "s"};
	public static string[] irbitOne = {"sffffgffhwwsffffsggwdw", "sfffgffhwdw"};
	public static string[] ufaOne = {"sffffggfFssssssdFgs", "sfffggfssssssdgs"};
	public static string[] zlatoustOne = {"sffffggdfffsssds", "sfffggdsssds"};
	public static string[] sverdlovskOne = {"sffffggccgFssh", "sfffggccgssh"};
	public static string[] bashkirOne = {"sffffggssdssgssg", "sfffggssdssgssg"};
	public static string[] makatOne = {"wssdfefesssg", "wssdfefesssg"};
	public static string[] orenburgOne = {"wssgssgFssdssG", "wssgssgssdssg"};
	public static string[] orskOne = {"wssdssdssh", "wssdssdssh"};
	public static string[] magnitogorskOne = {"wssssgF", "wssssgg"};
	public static string[] muryiakOne = {"wssssgwssvdddc", "wssssgwssvdddc"};
	public static string[] novyyOne = {"wwdfdggffFswdssg", "wwdfdggffswdssg"};
	public static string[] nukusOne = {"wwggffFswdssh", "wwggffswdssh"};
	public static string[] nibitdagOne = {"wwddfddssh", "wwddfddssh"};
	public static string[] zarafshanOne = {"wwdhew", "wwdhew"};
	public static string[] maryOne = {"whssfdedgffffssssh", "whssfdedggffssssh"};
	public static string[] gasankuliOne = {"whssvddh", "whssvddh"};
	public static string[] heratOne = {"whsvgddsgfdgdccvdJG", "whsvgddsgfdgdccvdJg"};
	public static string[] karshiOne = {"wwsshh", "wwsshh"};
	public static string[] tedzhenOne = {"wF", "wg"};
	public static string[] keritOne = {"whswdwsggssshh", "whswdwssggssshh"};
	public static string[] kabulOne = {"ssdssdssdgvdJJGF", "ssdssdssdgvdJJGg"};
	public static string[] quandaharOne = {"ssdssdssdFvhwJJGFhvgfG", "ssdssdssdgvhwJJGghvgfG"};
	public static string[] istalOne = {"sjfddcgffffffssg", "sjfddcgffffffssg"};
	public static string[] kirovOne = {"sjfFffgs", "sjffggs"};
	public static string[] nizhniyOne = {"sjfffddcgeddddsg", "sjfffddcgeddddsg"};
	public static string[] igraOne = {"sjfwddfssg", "sjfwddfssg"};
	public static string[] alatyrOne = {"sjwfwdeddcgsshF", "sjwfwdddcgsshg"};
	public static string[] kazanOne = {"sjwfwdeddcgssdssssg", "sjwfwdddcgssdssssg"};
	public static string[] tambovOne = {"sjwfwdeddcgssdssssf", "sjwfwdddcgssdssssf"};
	public static string[] penzaOne = {"sjwfwFddccgFwssdssssd", "sjwfwdddccgwssdssssd"};
	public static string[] samaraOne = {"sjwwddwssdssssF", "sjwwddwssdssssg"};
	public static string[] saraiOne = {"KassffffffsfKJG", "Kassffffffsfgg"};
	public static string[] gryaziOne = {"KddcwwwF", "Kddcwwwg"};
	public static string[] yelanOne = {"privgededdcdsdF", "privgededdcdsdg"};
	public static string[] itilOne = {"sGffsshwwwwwwsF", "sgffsshwwwwwwsg"};
	public static string[] astrakhanOne = {"sststwssdFdssG", "sststwssdfdssg"};
	public static string[] raizanOne = {"sstsswwwdJF", "sstsswwwdJg"};
	public static string[] kizlyarOne = {"suwggs", "suwggs"};
	public static string[] krasnodarOne = {"udwwssgwwssF", "udwwssgwwssg"};
	public static string[] derbentOne = {"sjfwwssFfF", "sjfwwssfff"};
	public static string[] tblilisiOne = {"wwwwssssssdJgG", "wwwwssssssdJgg"};
	public static string[] dulgadirOne = {"wwwwssssdJG", "wwwwssssdJg"};
	public static string[] bakuOne = {"wwwwcws", "wwwwcws"};
	/// <summary>
	/// Lowercasing both entries gives the same text, "wwfwgdfhf". They are unequal under ordinal
	/// comparison but equal under an ordinal case-insensitive one, so the choice of comparison
	/// decides whether this pair counts as a match.
	/// </summary>
	public static string[] tabrizOne = {"WwfwGdFhF", "Wwfwgdfhf"};
	public static string[] mardinOne = {"WwfvgGg", "Wwfvggg"};
	public static string[] ninevehOne = {"WwffgfdFg", "Wwffgfdfg"};
	public static string[] rashtOne = {"WwffwG", "Wwffwg"};
	public static string[] mosulOne = {"WwgGg", "Wwggg"};
	public static string[] sariOne = {"Wwssgdceddgfvh", "Wwssgdceddgfvh"};
	public static string[] hamadanOne = {"WwssgEfwssF", "Wwssgefwssg"};
	public static string[] isfahanOne = {"WwssgF", "Wwssgg"};
	public static string[] baghdadOne = {"Wwswwwssg", "Wwswwwssg"};
	public static string[] basraOne = {"WwswwwsvhwwF", "WwswwwsvhwWg"};
	public static string[] shirazOne = {"Wwsvdfedg", "Wwsvdfedg"};
	public static string[] yazdOne = {"Wwsvdg", "Wwsvdg"};
	public static string[] larOne = {"Wwsvis", "Wwsvis"};
	/// <summary>
	/// No initializer, so cyprusOne stays null. Reading cyprusOne[0] or cyprusOne.Length throws
	/// NullReferenceException, so callers must test for null first. cyprusTwo does have a value, so
	/// having an entry in one block does not imply one in the other.
	/// </summary>
	public static string[] cyprusOne;
	public static string[] sakakaOne = {"Wsssssssss", "Wsssssssss"};
	public static string[] riyadhOne = {"WsssssssssdfdJG", "WsssssssssdfdJg"};
	public static string[] khairbarOne = {"WsssssssssdwggdJG", "WsssssssssdwggdJg"};
	public static string[] jabrinOne = {"WssssssssswssG", "WssssssssswssY"};
	public static string[] qutifOne = {"WssssssssswwG", "WssssssssswwY"};
	public static string[] jebeldhannaOne = {"WsssssswG", "WssssssswY"};
	public static string[] sharjahOne = {"Wsssssswwh", "Wssssssswwh"};
	public static string[] abailiOne = {"WssssssssswssK", "WssssssssswssY"};
	public static string[] hamdaOne = {"WssssssssswwK", "WssssssssswwY"};
	public static string[] omanOne = {"WssssssswwK", "WssssssswwY"};
	/// <summary>
	/// Also left null, and sisTwo is null too, so both blocks lack data for this name. The same
	/// null check applies as for cyprusOne.
	/// </summary>
	public static string[] sisOne;
	public static string[] aleppoOne = {"dWwevh", "dWwevh"};
	public static string[] damascusOne = {"dWg", "dWg"};
	public static string[] jerusalemOne = {"dWvsg", "dWvgg"};
	public static string[] maanOne = {"dWssG", "dWssY"};
	public static string[] yenboOne = {"dWssssssssww", "dWssssssssww"};
	public static string[] meccaOne = {"dWssssssssddcesG", "dWssssssssddcesY"};
	public static string[] alexandriaOne = {"dWssssog", "dWssssog"};
	public static string[] elalameinOne = {"dWssssogg", "dWssssogg"};
	public static string[] mersamatruhOne = {"dWssssogssg", "dWssssogssg"};
	public static string[] cairoOne = {"dWssssh", "dWssssh"};
	public static string[] sohagOne = {"dWssssssdh", "dWssssssdh"};
	public static string[] asyutOne = {"dWssssssh", "dWssssssh"};
	public static string[] jebelabyadOne = {"dWsssssssssG", "dWsssssssssg"};
	public static string[] jaloOne = {"dWsssssssssssG", "dWsssssssssssg"};
	public static string[] barceOne = {"dWssssssssssswsssG", "dWssssssssssswsssg"};
	public static string[] essidrOne = {"dWssssssssssswih", "dWssssssssssswih"};
	public static string[] aozaoOne = {"dWsssssssssssJcdG", "dWsssssssssssJcdg"};
	public static string[] toummoOne = {"dWssssssssssssJc", "dWssssssssssssJc"};
	/// <summary>
	/// The two entries can differ from the very first character: [0] begins with 'W' and [1] with
	/// 'd'. Code that chooses between the entries by their first character gets different results
	/// here.
	/// </summary>
	public static string[] ghatOne = {"WwdGg", "dwdGg"};
	public static string[] zwaraOne = {"dddddG", "dddddg"};
	public static string[] kairouanOne = {"Wwddddih", "dwddddih"};
	public static string[] tunisOne = {"Wwddddids", "dwddddids"};
	public static string[] kabyliaOne = {"WwdddF", "dwdddg"};
	public static string[] djelfaOne = {"Wwdhhds", "dwdhhds"};
	public static string[] illiziOne = {"Wwdscwdsg", "dwdscwdsg"};
	public static string[] borjaomarOne = {"Wwdsdddew", "dwdsdddew"};
	public static string[] elgoleaOne = {"Wwdssdddw", "dwdssdddw"};
	public static string[] timimounOne = {"Wwdsscwds", "dwdsscwds"};
	/// <summary>
	/// [0] is 8 characters ending in 'F' and [1] is 9 characters ending in 'g'. The shorter entry
	/// is not always [1].
	/// </summary>
	public static string[] bergaOne = {"dddddddF", "ddddddddg"};
	public static string[] regganeOne = {"WwdddddcG", "dwdddddcg"};
	public static string[] mostaganemOne = {"WwdcG", "dwdcg"};
	public static string[] elasnamOne = {"WwdcwwG", "dwdcwwg"};
	public static string[] mecheriaOne = {"Wwdeditfywwwwwws", "dwdeditfywwwwwws"};
	public static string[] usinskOne = {"sjfFfggs", "sjfffggs"};
	public static string[] nizhnyayaPeshaOne = {"sjwwwwsss", "sjwwwwsss"};
	public static string[] olindigaOne = {"sjwwssssh", "sjwwssssh"};
	public static string[] ustTsilMaOne = {"sjfFfggssh", "sjffffggssh"};
	public static string[] irayelOne = {"ussssh", "dssssh"};
	public static string[] yaregaOne = {"ussdh", "dssdh"};
	public static string[] koslanOne = {"ussgssss", "dssgssss"};
	public static string[] vazhgortOne = {"hssfsssss", "hssfsssss"};
	public static string[] mezenOne = {"sjwdssssssd", "sjwdssssssd"};
	public static string[] arkhangelskOne = {"sjwwswwwssssh", "sjwwswwwssssd"};
	public static string[] rybinskOne = {"sjwdddddhh", "sjwdddddhh"};
	public static string[] onegaOne = {"sjwdddddddhh", "sjwdddddddhh"};
	public static string[] yaroslaviOne = {"sjwdddddhwG", "sjwdddddhwg"};
	public static string[] maturovoOne = {"sjwdddddwwG", "sjwdddddwwg"};
	public static string[] vologdaOne = {"sjwdddddwwssdh", "sjwdddddwwssdh"};
	public static string[] vladimirOne = {"sjwdddddwwssdJG", "sjwdddddwwssdJg"};
	/// <summary>
	/// This line and the six fields below it (kolomnoOne through novgorodOne) all start both
	/// entries with "sjwdddddwwssdJcy" and differ only in what follows. vladimirOne, just above,
	/// shares the text only up to "sjwdddddwwssdJ".
	/// </summary>
	public static string[] moscowOne = {"sjwdddddwwssdJcyF", "sjwdddddwwssdJcyf"};
	public static string[] kolomnoOne = {"sjwdddddwwssdJcyh", "sjwdddddwwssdJcyh"};
	public static string[] podolskOne = {"sjwdddddwwssdJcyhw", "sjwdddddwwssdJcyhw"};
	public static string[] volochekOne = {"sjwdddddwwssdJcyhww", "sjwdddddwwssdJcyhww"};
	public static string[] tverOne = {"sjwdddddwwssdJcyyF", "sjwdddddwwssdJcyyf"};
	public static string[] pskovOne = {"sjwdddddwwssdJcyyw", "sjwdddddwwssdJcyyw"};
	public static string[] novgorodOne = {"sjwdddddwwssdJcyywg", "sjwdddddwwssdJcyywg"};
	public static string[] serdobolOne = {"sjwdfeefss", "sjws"};
	public static string[] lenderyOne = {"sjwdffssssssssd", "sjwdffssssssssd"};
	public static string[] keretsOne = {"sjwdhwww", "sjwdhwww"};
	public static string[] kirovskOne = {"sjffffgw", "sjffffgw"};
	public static string[] nikelOne = {"bwds", "bwds"};
	public static string[] finnmarkOne = {"dssfsss", "dssfsss"};
	public static string[] kirunaOne = {"dssfssss", "dssfssss"};
	public static string[] meknesOne = {"wWg", "wWg"};
	public static string[] melillaOne = {"wWsssG", "wWsssg"};
	public static string[] rabitsalOne = {"wWwg", "wWwg"};
	public static string[] marrakeshOne = {"wWwwG", "wWwwf"};
	public static string[] zagoraOne = {"wWwwwG", "wWwwwf"};
	public static string[] agadirOne = {"wwwsssG", "wwwsssf"};
	public static string[] tarfavaOne = {"wwwsssssG", "wwwsssssg"};
	public static string[] tangierOne = {"WwwdssG", "Wwwdssg"};
	public static string[] orelOne = {"sjwwhshh", "sjwwhshh"};
	public static string[] tulaOne = {"sjwwwwsshh", "sjwwwwsshh"};
	public static string[] bryanskOne = {"sjwwwwssss", "sjwwwwssss"};
	public static string[] kharkovOne = {"sjwwwwss", "sjwwwwss"};
	public static string[] moldaviaOne = {"sjwwwwh", "sjwwwwh"};
	public static string[] kievOne = {"sjwwwwg", "sjwwwwg"};
	public static string[] smolenskOne = {"sjwwws", "sjwwws"};
	public static string[] kaunasOne = {"sjwwdd", "sjwwdd"};
	public static string[] warsawOne = {"sjwwddg", "sjwwddg"};
	public static string[] minskOne = {"sjwwddszd", "sjwwddszd"};
	public static string[] szezceinOne = {"sjwwddcgcews", "sjwwddcgcews"};
	/// <summary>
	/// [0] has one more 'e' than [1] ("sjwwddcgceews" against "sjwwddcgcews"), and [1] equals both
	/// entries of szezceinOne on the line above.
	/// </summary>
	public static string[] poznanOne = {"sjwwddcgceews", "sjwwddcgcews"};
	public static string[] lvovOne = {"sjwwddcgh", "sjwwddcgh"};
	public static string[] wroclawOne = {"sjwwddcggcs", "sjwwddcggcs"};
	public static string[] kramatorskOne = {"sjwwddcgs", "sjwwddcgs"};
	public static string[] caffaOne = {"hjchsshwwwww", "hjhsswwwww"};
	public static string[] tanaOne = {"hjchsshwwwwsG", "hjchsshwwwwsg"};
	public static string[] trebizondOne = {"hjweeeG", "hjweeeg"};
	public static string[] samsunOne = {"hjeeG", "hjeeg"};
	public static string[] kayseriOne = {"WwwwwwG", "Wwwwwwg"};
	public static string[] konyaOne = {"WwwwwwddG", "Wwwwwwddg"};
	public static string[] bursaOne = {"WwwwwwddlG", "Wwwwwwddlg"};
	public static string[] germiyanOne = {"WwwwwcwwG", "Wwwwwcwwg"};
	public static string[] smyrnaOne = {"Wwwh", "wWGh"};
	public static string[] constantinopleOne = {"WwwwwcwwwG", "WwwwwcwwKg"};
	public static string[] wallachiaOne = {"wWg", "Wwg"};
	public static string[] serbiaOne = {"WwwwwwwwwwwwwwwwcG", "Wwwwwwwwwwwwwwwwcg"};
	public static string[] bosniaOne = {"WwwwwwwwwwwwwwwwccG", "Wwwwwwwwwwwwwwwwccf"};
	public static string[] macedoniaOne = {"WwwwwwwwwwwwwwwwcwbvG", "Wwwwwwwwwwwwwwwwcwbvg"};
	public static string[] greeceOne = {"WwwwwwwwwwwwwwwwcwddG", "Wwwwwwwwwwwwwwwwcwddg"};
	public static string[] sicilyOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwwwwccl", "Wwwsvvlwwwwwwwwwwwwwwwwwwwwccl"};
	public static string[] naplesOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwwsh", "Wwwsvvlwwwwwwwwwwwwwwwwwwsh"};
	public static string[] papalOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwwg", "Wwwsvvlwwwwwwwwwwwwwwwwwwg"};
	public static string[] veniceOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwwddhh", "Wwwsvvlwwwwwwwwwwwwwwwwwwddhh"};
	public static string[] corsicaOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwwghf", "Wwwsvvlwwwwwwwwwwwwwwwwwwghf"};
	public static string[] sardiniaOne = {"Wwwsvvlwwwwwwwwwwwwwwwwww", "Wwwsvvlwwwwwwwwwwwwwwwwww"};
	/// <summary>
	/// This line and the next two fields hold identical text. Because the literals are interned the
	/// strings are the same objects, but each field owns a separate array. Comparing the arrays
	/// with == is therefore false, and writing into one array leaves the others unchanged.
	/// </summary>
	public static string[] teutonicOrderOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwww", "Wwwsvvlwwwwwwwwwwwwwwwwwww"};
	public static string[] saaremaOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwww", "Wwwsvvlwwwwwwwwwwwwwwwwwww"};
	public static string[] prussiaOne = {"Wwwsvvlwwwwwwwwwwwwwwwwwww", "Wwwsvvlwwwwwwwwwwwwwwwwwww"};
	/// <summary>
	/// kotkaOne, helsinkiOne and koupioOne are three separate arrays with the same pair {"Wwww",
	/// "Wwww"}. lappiOne, a few lines down, differs only in that [0] carries an extra 'h'.
	/// </summary>
	public static string[] kotkaOne = {"Wwww", "Wwww"};
	public static string[] helsinkiOne = {"Wwww", "Wwww"};
	public static string[] koupioOne = {"Wwww", "Wwww"};
	public static string[] vaasaOne = {"Wwwwg", "Wwwwg"};
	public static string[] lappiOne = {"Wwwwh", "Wwww"};
	public static string[] norbottenOne = {"Wwwwgf", "Wwwwgf"};
	public static string[] vasterbottenOne = {"Wwwwwwwdg", "Wwwwwwwdg"};
	public static string[] vasternorrlandOne = {"Wwwwwwwg", "Wwwwwwwg"};
	public static string[] kopparbergOne = {"Wwwwwwwsh", "Wwwwwwwsh"};
	public static string[] stockholmOne = {"wWwwwwwwsG", "wWwwwwwwsg"};
	public static string[] alwsborgOne = {"Wwwwwwwssf", "Wwwwwwwssf"};
	public static string[] norkopingOne = {"wwwwwwwW", "wwwwwwwW"};
	public static string[] tronsOne = {"WwwwwwwwG", "Wwwwwwwwg"};
	public static string[] nordlandOne = {"WwwwwwwwdG", "Wwwwwwwwdg"};
	public static string[] trondelagOne = {"WwwwwwwwdwhG", "Wwwwwwwwdwhg"};
	public static string[] ramsdalOne = {"WwwwwwwwdwG", "Wwwwwwwwdwg"};
	public static string[] osloOne = {"WwwwwwwwdwdG", "Wwwwwwwwdwdg"};
	public static string[] hallandOne = {"wwwwwwwdG", "wwwwwwwdg"};
	public static string[] denmarkOne = {"wwwwwwwddcw", "wwwwwwwddcw"};
	/// <summary>
	/// grenadaOne, sevilleOne and cordobaOne carry the same pair of strings. The arrays are
	/// distinct, so only a comparison of their contents, not of the references, finds them equal.
	/// </summary>
	public static string[] grenadaOne = {"Wwwwwwwwwwwwwddcw", "Wwwwwwwwwwwwwddcw"};
	public static string[] sevilleOne = {"Wwwwwwwwwwwwwddcw", "Wwwwwwwwwwwwwddcw"};
	public static string[] cordobaOne = {"Wwwwwwwwwwwwwddcw", "Wwwwwwwwwwwwwddcw"};
	public static string[] toledoOne = {"wwwwwwhwwwwwwC", "wwwwwwhwwwwwwc"};
	public static string[] galiciaOne = {"wwwwwwwC", "wwwwwwwc"};
	public static string[] leonOne = {"wwwwwwwc", "wwwwwwwc"};
	public static string[] zaragozaOne = {"wwwwwwwk", "wwwwwwwk"};
	public static string[] barcelonaOne = {"wwwwwwwkk", "wwwwwwwkk"};
	public static string[] portugalOne = {"wJsh", "wJsh"};
	public static string[] zagrebOne = {"WwwwwwwwwwwwddddddhH", "Wwwwwwwwwwwwddddddhh"};
	public static string[] budaOne = {"WwwwwwwwwwwwdddddddW", "WwwwwwwwwwwwdddddddW"};
	public static string[] bekescaOne = {"Wwwwwwwwwwwwdddddddcg", "Wwwwwwwwwwwwdddddddcg"};
	public static string[] banskaOne = {"Wwwwwwwwwwwwddddzdh", "Wwwwwwwwwwwwddddzdh"};
	public static string[] lusatiaOne = {"WwwwwwwwwwwwwwddddceF", "Wwwwwwwwwwwwwwddddceg"};
	public static string[] silesiaOne = {"Wwwwwwwwwwwwwwddddceceg", "Wwwwwwwwwwwwwwddddceceg"};
	public static string[] bohemiaOne = {"Wwwwwwwwwwwwzddg", "Wwwwwwwwwwwwzddg"};
	public static string[] viennaOne = {"Wwwwwddccl", "Wwwwwddccl"};
	public static string[] munichOne = {"Wwwwwddccg", "Wwwwwddccg"};
	public static string[] nitalyOne = {"Wwwwwdccg", "Wwwwwdccg"};
	public static string[] switzerlandOne = {"Wwwwwdcg", "Wwwwwdcg"};
	public static string[] magdeburgOne = {"Wwwwwcl", "Wwwwwcl"};
	public static string[] rostokOne = {"Wwwwwccc", "Wwwwwccc"};
	public static string[] nurenburgOne = {"Wwwwwccrl", "Wwwwwccrl"};
	public static string[] bremenOne = {"wwwwwwwwwwcsK", "wwwwwwwwwwcsY"};
	public static string[] cologneOne = {"wwwwwwwwwwcshh", "wwwwwwwwwwcshh"};
	public static string[] hollandOne = {"wwwwwwwwwwcshhh", "wwwwwwwwwwcshhh"};
	public static string[] brusselsOne = {"wwwwwwwwwwcshhhh", "wwwwwwwwwwcshhhh"};
	public static string[] troyesOne = {"wwwwwwwwwwcsl", "wwwwwwwwwwcsl"};
	public static string[] savoyOne = {"wwwwwwwsl", "wwwwwwwsl"};
	public static string[] rouenOne = {"wwwwwwwwwshsl", "wwwwwwwwwshsl"};
	public static string[] britannyOne = {"wwwwwwwwwsK", "wwwwwwwwwsY"};
	public static string[] parisOne = {"wwwwwwwwwscF", "wwwwwwwwwscf"};
	public static string[] aquitaineOne = {"wwwwwwwwwwcF", "wwwwwwwwwwcf"};
	public static string[] lyonOne = {"wwsg", "wwsg"};
	public static string[] toulouseOne = {"wwcF", "wwcf"};
	public static string[] bordeauxOne = {"wwG", "wwf"};
	public static string[] londonOne = {"wwwwwwwwws", "wwwwwwwwws"};
	public static string[] walesOne = {"wwwwwwwwwwK", "wwwwwwwwwwY"};
	public static string[] birminghamOne = {"wwwwwwwwwwc", "wwwwwwwwwwc"};
	public static string[] numbriaOne = {"wwwwwwwwwwcw", "wwwwwwwwwwcw"};
	public static string[] edinburghOne = {"wwwwwwwwwks", "wwwwwwwwwks"};
	public static string[] highlandsOne = {"wwwwwwwwwkws", "wwwwwwwwwkws"};
	public static string[] belfastOne = {"wwwwwwwwhh", "wwwwwwwwhh"};
	public static string[] dublinOne = {"wwwwwwwwhhw", "wwwwwwwwhhw"};
	public static string[] creteOne = {"WwwG", "wWwg"};
	/// <summary>
	/// [0] is "iH" and [1] is "Ih": they swap case and are unequal under ordinal comparison, but
	/// equal when case is ignored.
	/// </summary>
	public static string[] gotlandOne = {"iH", "Ih"};
	public static string[] palmaOne = {"llssssssssssv", "llssssssssssv"};
	public static string[] canaryislandsOne = {"wwssssssssssH", "wwssssssssssh"};
	/// <summary>
	/// Last field of the One block. The Two block that follows repeats the same 306 place names in
	/// the same order, so each name's One field and Two field are exactly 306 lines apart.
	/// </summary>
	public static string[] madieraOne = {"wwsssssssssssH", "wwsssssssssssh"};
	/// <summary>
	/// The Two block starts here: again one two-string array per place name. As in the One block,
	/// the two entries often differ in length and content; here [1] is longer than [0].
	/// </summary>
	public static string[] serdyloskTwo = {"fhfdfdfvgfdfdfffgfdfffffsgsggssgtvhsgtgtgtgffffffsgdddsdgsdvdsfsssfsfdfvintgfffdgfhvh", "fhfdfdfvgfdfdfffgfdfffffsgsggssgtvhsgtgtgtgffffffsgdddsdgsdddssggjhfshsfdsfdsdfhwjghgdghgsgggddSdddfffEfddfddd"};
	public static string[] verkutaTwo = {"tgfsgfsgedfffffhsgffedsersgggfsgsfdfdfsgfshvgsdfssherererefeeSeeeeedcdddcedfdfdfdefddeddew", "ddfgdffsgsggssgtvhsgtgtgtgffffffsgdddsdgsdvvvsssggjhfshsfdssgsvttvvvvvvdddddddddcgtfyutttttttffffffffffffgiiioilpadsadkas"};
	public static string[] intaTwo = {"sffsfdfdgffffffsdffsfgsfdfsgfsfffgffgdfhgghsdgfgsddgfgsgssgggfgsdssggfsgfssssssggggsgfddfdfsfdsefdsffsgsggssdgsgsgsfgsddsgffssffffsgggfgddffggsffggsgfgssgffswwesfedsgefd", "gffddfffffffsfdffsghgdgsdgsdgssdfsdgdfsdfsssfsssdsssssffsgfggfsgssssssfsfsfsfssssssssgsdshgfhdsedverdgdssdsssfdffssfsfsfsssssfsssfsfssfssfssfsssfssssfseeddeddesdgsgdffsggdfsgsfdedgsgsggsfgeded"};
	/// <summary>
	/// Like pechoraOne's block neighbour syrgutOne, this pair is two equal one-character strings,
	/// "u".
	/// </summary>
	public static string[] pechoraTwo = {"u", "u"};
	public static string[] naryanmarTwo = {"s", "s"};
	public static string[] voyvozTwo = {"weweeedd", "saafjsxhks"};
	public static string[] ovdelTwo = {"u", "u"};
	public static string[] berezovaTwo = {"tds", "hds"};
	public static string[] pionerskyTwo = {"fdh", "fah"};
	public static string[] igramTwo = {"vwffffvb", "hbaajhh"};
	public static string[] ikonirskTwo = {"wffffvb", "hddajhh"};
	public static string[] syrgutTwo = {"wdwssvdss", "wgdsssdys"};
	public static string[] selekhardTwo = {"wfffffsf", "wyyyygas"};
	public static string[] serovTwo = {"wfffffddddfdfd", "wydghynsssfgff"};
	public static string[] taraTwo = {"wfffffdfd", "wyfyyysfw"};
	public static string[] mezhdurechenskyTwo = {"wfffffs", "wyyyyyy"};
	public static string[] omskTwo = {"wfffffssdd", "wyyyyyysyy"};
	public static string[] kupeyskTwo = {"wfffffssddews", "wyyyyyysyywasf"};
	public static string[] atabasarTwo = {"wfffffssddewsews", "wyyyyyysyyggnmtse"};
	/// <summary>
	/// The longest pair in the Two block. Both entries mix lowercase with capitals such as 'F',
	/// 'Q', 'R' and 'W', so code that assumes lowercase-only letters in this block would mishandle
	/// it.
	/// </summary>
	public static string[] truitskTwo = {"ffffdsfdsfdsfffvfdsfdsfdsfsfdffffsdffffffcbcsdfsdsdsssssssssdffsffffgfdfffffsdffffffcfddcdfdsfsssfsfsfdfdsfssdsssffsffddcvfeefddedfddfffddsdfdsffssfewFQqRrdqddddfFFEfdddFFFFWW", "fffssdffffffescsgffsgffsgsssssssssssdffssffssssdsdsdsfffsssssssssssssssssdsdsdssssssdssfdfdssssdpespsggdddefdsffssdsdsssssffesssssfdsdsdsdsdddddfsdssdggdsfefdftrtqfyearfyyyt"};
	public static string[] saryshagenTwo = {"u", "u"};
	public static string[] atkasTwo = {"wssffggFsdssss", "eccssffggsdssss"};
	public static string[] chilliTwo = {"wssffggsshh", "eccssffggssdd"};
	public static string[] bayhonyrTwo = {"wgsfsddddddftd", "weccsggbbeccss"};
	public static string[] dzusalyTwo = {"wgsfsddddddffdssffffF", "weccsggbbhhhssffffg"};
	public static string[] kentalTwo = {"wgsfdsfdsfddddddffddssfff", "wecccsfscsccssssffffg"};
	public static string[] tashkentTwo = {"wgsfdsfddsssfds", "weccssffssss"};
	public static string[] samarkandTwo = {"wssssgvdhcvhc", "wssffgggvdhcvh"};
	public static string[] oshTwo = {"wssssvdsdsdsc", "wssffggssdsdsd"};
	public static string[] dushanbeTwo = {"wssssvdsdsdsechhhFh", "wssffggssdsdsdehhhYh"};
	public static string[] kulyabTwo = {"wssssvdsdsdseh", "wssffggssdsdsdeh"};
	public static string[] khorogTwo = {"wssssvdsdsdsw", "wssffggssdsdsdsw"};
	/// <summary>
	/// The two entries are different single characters, "s" and "c". Any per-character processing
	/// sees a one-step string for each entry.
	/// </summary>
	public static string[] kashmirTwo = {"s", "c"};
	public static string[] jammuTwo = {"ssfvssgs", "ggssffsf"};
	public static string[] kushTwo = {"ssfvh", "ggssfsd"};
	public static string[] lahoreTwo = {"ssfvssgsds", "ggssffsfdd"};
	public static string[] punjabTwo = {"ssfvsFdsdd", "ggssffsfgdd"};
	public static string[] karachiTwo = {"ssfvssgsfsfds", "ggssffsfasffgd"};
	public static string[] anmadabadTwo = {"ssfvssgsfdssdsdFsdgsssdgds", "ggssffsfaffsddssfssssgssddds"};
	public static string[] delhiTwo = {"ssdssdssdssffssdssdssdsds", "ssfvssgsggssffssssssssssssssd"};
	public static string[] ajmermerwaraTwo = {"ssdssdssdssffssdssdssdsdddsds", "ssfvssgsggssffssssssssssssssdddsd"};
	public static string[] rampurTwo = {"u", "c"};
	public static string[] gundvanTwo = {"ssfvssgsggssffssssssssssssssdddssssssssssssg", "ggfcewssfddggssdssssssssssssssssssssssssssg"};
	public static string[] berarTwo = {"ssfvssgsggssffssssssssssssssddddddd", "ggfcewssfddddddssdsssdssss"};
	public static string[] ahmeanagarTwo = {"ssfvssgsggssffssssssssssssssdddds", "ggfcewssfddggssdssssssssssssssss"};
	public static string[] bidarTwo = {"ggfcewssfddggssddddhddssssssdsdsdsdsdesdsFscd", "ggfcewssfddggssddddhddssssssdsdsdsdsdesdsgssc"};
	public static string[] bombayTwo = {"ssfvsveesdsdsdssddddsddddgdddsfffdFs", "ggffggssfscssdsdsdsshshsdgfggdddsfffd"};
	public static string[] truitskodechorskaTwo = {"fff", "ccc"};
	public static string[] ustkulomTwo = {"jvfsfsfsffesggsggffffsfsvfddF", "hhssssssssssshghshhssssssvfddg"};
	public static string[] nyrobTwo = {"jvffffffddsgssddsdsdsssfddgggs", "hhssssshssssggscsdsdsssdddewwc"};
	public static string[] ivdelTwo = {"fffwgggds", "ccchewwjc"};
	public static string[] taviaTwo = {"fffffffffffddddsdsdsssfggg", "cccewwfffffffsaayyyhyyysggg"};
	public static string[] urayTwo = {"fffffffffffddddddd", "cccewwfffffffsayyyyysa"};
	public static string[] turinskTwo = {"fffff", "cccew"};
	public static string[] kochevoTwo = {"ffffffffffffffffffffssdx", "cccewwfffffffsayyyyysado"};
	public static string[] permTwo = {"ffffff", "cccews"};
	public static string[] nizhniytagilTwo = {"wffffffffffffff", "dccewwfffffffscssssfshsf"};
	public static string[] vereshchaginTwo = {"fffffffffffhhs", "cccewwfffffffsssssssa"};
	public static string[] osaTwo = {"ffffffffffhhh", "cccewwfffffffssssxxd"};
	public static string[] revdaTwo = {"u", "c"};
	public static string[] irbitTwo = {"wfgffffsdfffffsdffffsdffffffFfffgffgfgfsggdgffs", "dccewwffssssssssssssssssssssssssssssssssssssssssssa"};
	public static string[] ufaTwo = {"wfgffffsdfffffsdffffsdffffd", "dccewwffsssssssssssssss"};
	public static string[] zlatoustTwo = {"ffffdssfffffs", "cccewwffssssr"};
	public static string[] sverdlovskTwo = {"wfgffffsdfffffsdffffsdssssssshs", "dccewwffssssssssssssssssssa"};
	public static string[] bashkirTwo = {"wfgffffsfes", "eccewwcccssssssefsse"};
	public static string[] makatTwo = {"wfgffffsfes", "eccewwccccsaa"};
	public static string[] orenburgTwo = {"wfgffffsfssssssssssssgssssc", "eccewwccccaawwsastttvv"};
	public static string[] orskTwo = {"dssssvdssssssssssssvclllllllllls", "sssaajmn"};
	public static string[] magnitogorskTwo = {"s", "a"};
	public static string[] muryiakTwo = {"ddddddssdesdvssffdssdssvdvds", "sssaajmnfusaajmmmfuwwuliwl"};
	public static string[] novyyTwo = {"wwdsdsdsdssdsdsdsdsdsdsdsdsdsssddsddsds", "qwdsdsdsssdsdsdsdsdsdsdsdsdsdsggggfdffsffccccccscc"};
	public static string[] nukusTwo = {"wssssvhfdggffffffvgddfcd", "qwwhfdggffffffvgddfcd"};
	public static string[] nibitdagTwo = {"wssssvhfdggffffffvgddscsfd", "qwwffffffggscsfdggfgffwhggfweh"};
	public static string[] zarafshanTwo = {"wssssvhfdggffffffvgddsdd", "qwwffdwwhwwdfggddsss"};
	public static string[] maryTwo = {"dddd", "ddss"};
	public static string[] gasankuliTwo = {"wwwffgggdf", "qwtffgggdf"};
	public static string[] heratTwo = {"wwwffggfeyyyyyyyyfdggsc", "qwtffggfeyyyyyyyyfdggsc"};
	public static string[] karshiTwo = {"wwwffggfdgggsfd", "qwtffggfdgggsfd"};
	public static string[] tedzhenTwo = {"s", "s"};
	public static string[] keritTwo = {"dffffggsgfdddgggffffwwfdd", "dtffffggsgfdddgggfffghghhhgjj"};
	public static string[] kabulTwo = {"wgffwwwsddddgggcgffwwfwwsdddgggscgffwwwsgggsddssssssscfwwwwwwwfggfsgssddffs", "sfffffffffffffddddfffffffffffffffffffffffwwffweefddggdeeddsfefvvccdddfffffffffffffsdd"};
	public static string[] quandaharTwo = {"wwwwwfddwwwssssssddddssssssdddgggggcfdcwwdsscsdFsdwddddffwwwsfssddddgscgdffggfs", "wffffffwwwwwddswwwddswwddwddswwrwww"};
	public static string[] istalTwo = {"ffffffddcggggg", "dffffffddccwws"};
	public static string[] kirovTwo = {"ddffffsscsssssdxdwwsccdwdddsssx", "dffffffsssssssssssssswssssss"};
	public static string[] nizhniyTwo = {"ddffffssdsssssssssdddddxdwwsccdwddddssss", "dffffffssssssssssssssssssssssssswsssssssssssssssssssss"};
	public static string[] igraTwo = {"wfddwssdddssda", "dffffffsssudjf"};
	public static string[] alatyrTwo = {"wcsjjxfssddwxwddw", "dffffffffssssschhddddhddddd"};
	public static string[] kazanTwo = {"wcsjjxfssddwxwdddssdddwdddxds", "dffffffffssssssssssfsssssscccccccdsssssefsfsssssssdsddsdj"};
	public static string[] tambovTwo = {"wcsjjxfssddwxwdddssdddwdddxds", "dffffffffssssssssssfsssssscccccccdsssssccccccccccccasfsas"};
	public static string[] penzaTwo = {"wcsjjxfssddwxwdffddwwwssdddwwssdddxds", "dffffffffssssssssssfsssssscccccccdsssssccccccccccccassssssssssssssssssssscccccccdsssccccccwwwcwdawqrrrrrrrrttttygggg"};
	public static string[] samaraTwo = {"wcsjjxfssddwxwdffddwwwssdddwwwdwwwdxedddwwddfdddfwwddfddfcdgdsssgssdddffdsxwedddfddfffddsss", "dffffffffssssssssssssssssssscccccccdsssssccccwwwcwsabbabbabbabababasaaaaaaaaaaaassaaassssssaasdsddsssssssssssssddssscccccccddsssccccccwwwcwsaa"};
	public static string[] saraiTwo = {"ds", "ff"};
	public static string[] gryaziTwo = {"sfd", "fff"};
	public static string[] yelanTwo = {"csdssfffsssfffsss", "cssssssffffffffza"};
	public static string[] itilTwo = {"ddcsdeffffddshwwddddssssskkddg", "dccsgssffsfdyttvvvvssjshwwwds"};
	public static string[] astrakhanTwo = {"eeefsereseeresdsdsdsevrwwtdsffsdtyegggg", "eeefsereseeresdsdsdsesffffyssfffsvvwwqqqqtttt"};
	public static string[] raizanTwo = {"wwcsffsdsddseedsdssssvsswwsfsdsfsddsdddsddfssddssss", "wwcssssffssssssdsdddddddddddssssdsdssssssssdddssfddfssssw"};
	public static string[] kizlyarTwo = {"ddssftsdssdsssssssdsdsst", "qqsssdssssssssssssssdsdsssssqqqqqqqqq"};
	public static string[] krasnodarTwo = {"ssssssssfdsdssedddxddydddssdsysdwwbbbbscscbscsbsdsd", "sssssssswwssssssssssssswwbbbbsaaassssssssssssssssssssssssssssssssssssssssddffeyrycz"};
	public static string[] derbentTwo = {"f", "f"};
	public static string[] tblilisiTwo = {"df", "wa"};
	public static string[] dulgadirTwo = {"f", "a"};
	public static string[] bakuTwo = {"fdft", "ytuw"};
	public static string[] tabrizTwo = {"csdew", "hfggg"};
	public static string[] mardinTwo = {"d", "f"};
	public static string[] ninevehTwo = {"d", "f"};
	public static string[] rashtTwo = {"d", "f"};
	public static string[] mosulTwo = {"cdds", "hfww"};
	public static string[] sariTwo = {"cdew", "hfsd"};
	public static string[] hamadanTwo = {"csds", "hfww"};
	public static string[] isfahanTwo = {"dd", "df"};
	public static string[] baghdadTwo = {"cfc", "hyj"};
	public static string[] basraTwo = {"cffds", "hfffw"};
	public static string[] shirazTwo = {"cffds", "hsddd"};
	public static string[] yazdTwo = {"cfds", "hsss"};
	public static string[] larTwo = {"cff", "hsss"};
	/// <summary>
	/// Unlike cyprusOne, which is null, this has a value, so a caller can get data for this name
	/// from one block and a NullReferenceException from the other.
	/// </summary>
	public static string[] cyprusTwo = {"wd", "df"};
	public static string[] sakakaTwo = {"s", "s"};
	public static string[] riyadhTwo = {"h", "h"};
	public static string[] khairbarTwo = {"s", "c"};
	public static string[] jabrinTwo = {"gc", "ha"};
	public static string[] qutifTwo = {"s", "s"};
	public static string[] jebeldhannaTwo = {"s", "s"};
	public static string[] sharjahTwo = {"ssfscffggs", "wwawqrrrtttt"};
	public static string[] abailiTwo = {"fsfscffggs", "qcsascffggs"};
	public static string[] hamdaTwo = {"fsfscffggs", "qcrscffggs"};
	public static string[] omanTwo = {"dscffggs", "vcrcffggs"};
	/// <summary>
	/// Left null like sisOne. A lookup that pairs One and Two fields by name has neither entry for
	/// this name.
	/// </summary>
	public static string[] sisTwo;
	public static string[] aleppoTwo = {"cs", "hk"};
	public static string[] damascusTwo = {"cfc", "hidf"};
	public static string[] jerusalemTwo = {"wsfc", "yhif"};
	public static string[] maanTwo = {"wssffccff", "qwwwwwdffff"};
	public static string[] yenboTwo = {"dsdsdgsdsdsssssssssssfdccfgvbsfffsffg", "bsddssssssssssadfdccfgvbsffffffvvccddssdddds"};
	public static string[] meccaTwo = {"s", "h"};
	public static string[] alexandriaTwo = {"s", "a"};
	public static string[] elalameinTwo = {"s", "b"};
	public static string[] mersamatruhTwo = {"s", "b"};
	public static string[] cairoTwo = {"s", "a"};
	public static string[] sohagTwo = {"s", "a"};
	public static string[] asyutTwo = {"s", "a"};
	public static string[] jebelabyadTwo = {"cgewf", "tewff"};
	public static string[] jaloTwo = {"cgewf", "tewff"};
	public static string[] barceTwo = {"cgewf", "dfbfg"};
	public static string[] essidrTwo = {"cgewf", "dfbfg"};
	public static string[] aozaoTwo = {"s", "b"};
	public static string[] toummoTwo = {"s", "a"};
	public static string[] ghatTwo = {"cgewf", "qerqr"};
	public static string[] zwaraTwo = {"cgewf", "dueqr"};
	public static string[] kairouanTwo = {"cgewf", "due"};
	public static string[] tunisTwo = {"cgewf", "ddd"};
	public static string[] kabyliaTwo = {"cg", "du"};
	public static string[] djelfaTwo = {"cgewf", "dssss"};
	public static string[] illiziTwo = {"c", "d"};
	public static string[] borjaomarTwo = {"c", "d"};
	public static string[] elgoleaTwo = {"c", "d"};
	public static string[] timimounTwo = {"ss", "dd"};
	public static string[] bergaTwo = {"cddf", "dddq"};
	public static string[] regganeTwo = {"cddf", "dssq"};
	public static string[] mostaganemTwo = {"cddf", "dss"};
	public static string[] elasnamTwo = {"cddf", "dss"};
	public static string[] mecheriaTwo = {"cddf", "dss"};
	public static string[] usinskTwo = {"cgftf", "cgeft"};
	public static string[] nizhnyayaPeshaTwo = {"cgf", "cgft"};
	public static string[] olindigaTwo = {"cgftf", "cgewf"};
	public static string[] ustTsilMaTwo = {"cgftb", "cgeeb"};
	public static string[] irayelTwo = {"c", "c"};
	public static string[] yaregaTwo = {"c", "c"};
	public static string[] koslanTwo = {"c", "c"};
	public static string[] vazhgortTwo = {"c", "c"};
	public static string[] mezenTwo = {"cgf", "cgsf"};
	public static string[] arkhangelskTwo = {"sc", "sst"};
	public static string[] rybinskTwo = {"cgh", "cgah"};
	public static string[] onegaTwo = {"cgfhhh", "cgsafff"};
	public static string[] yaroslaviTwo = {"cgef", "cgef"};
	public static string[] maturovoTwo = {"cge", "cge"};
	public static string[] vologdaTwo = {"cget", "cget"};
	public static string[] vladimirTwo = {"cdsdccfdfc", "cahbbbbbbb"};
	public static string[] moscowTwo = {"cfftt", "cosam"};
	public static string[] kolomnoTwo = {"cft", "csa"};
	/// <summary>
	/// These entries contain '.', so the strings are not limited to letters: each is two
	/// characters, a letter followed by a full stop.
	/// </summary>
	public static string[] podolskTwo = {"c.", "s."};
	public static string[] volochekTwo = {"cft", "cos"};
	public static string[] tverTwo = {"cftdc", "coscb"};
	public static string[] pskovTwo = {"cftgg", "cfsaa"};
	public static string[] novgorodTwo = {"cftgcc", "cfsaag"};
	public static string[] serdobolTwo = {"cewg", "cews"};
	public static string[] lenderyTwo = {"c", "c"};
	public static string[] keretsTwo = {"c", "c"};
	public static string[] kirovskTwo = {"cfgf", "cfgt"};
	public static string[] nikelTwo = {"cws", "cws"};
	public static string[] finnmarkTwo = {"d", "d"};
	public static string[] kirunaTwo = {"d", "d"};
	public static string[] meknesTwo = {"hfw", "hdg"};
	public static string[] melillaTwo = {"hw", "hg"};
	public static string[] rabitsalTwo = {"hfws", "hdgs"};
	public static string[] marrakeshTwo = {"hfwww", "hdggg"};
	public static string[] zagoraTwo = {"hfw", "hdg"};
	public static string[] agadirTwo = {"hfw", "hdg"};
	public static string[] tarfavaTwo = {"hfw", "hdg"};
	public static string[] tangierTwo = {"hfgfwww", "hdgth"};
	public static string[] orelTwo = {"hgdc", "hgdb"};
	public static string[] tulaTwo = {"hgdcs", "hgdba"};
	public static string[] bryanskTwo = {"hgdcsw", "hgdbac"};
	public static string[] kharkovTwo = {"hgsw", "hgac"};
	public static string[] moldaviaTwo = {"hgsw", "hgac"};
	public static string[] kievTwo = {"hgswc", "hgacb"};
	public static string[] smolenskTwo = {"hgswsc", "hgacsb"};
	public static string[] kaunasTwo = {"hgsh", "hgah"};
	public static string[] warsawTwo = {"hgshg", "hgahb"};
	public static string[] minskTwo = {"hgshgc", "hgahbs"};
	public static string[] szezceinTwo = {"hgshgg", "hgahbb"};
	public static string[] poznanTwo = {"hgshe", "hgahc"};
	public static string[] lvovTwo = {"hgshw", "hgahc"};
	public static string[] wroclawTwo = {"hgshg", "hgahbb"};
	public static string[] kramatorskTwo = {"hgsht", "hgacbm"};
	public static string[] caffaTwo = {"d", "f"};
	public static string[] tanaTwo = {"d", "f"};
	public static string[] trebizondTwo = {"d", "f"};
	public static string[] samsunTwo = {"d", "f"};
	public static string[] kayseriTwo = {"hd", "hf"};
	public static string[] konyaTwo = {"hgh", "hfg"};
	public static string[] bursaTwo = {"hhg", "hhi"};
	public static string[] germiyanTwo = {"hhg", "hhi"};
	public static string[] smyrnaTwo = {"hwwwddvf", "hssdddga"};
	public static string[] constantinopleTwo = {"ccccghvgf", "ffffdfwwv"};
	public static string[] wallachiaTwo = {"wlhhfw", "wfhhdww"};
	public static string[] serbiaTwo = {"ccccghvgfh", "ffffdfwwwq"};
	public static string[] bosniaTwo = {"ccccghvgftf", "ffffdfwwwq"};
	public static string[] macedoniaTwo = {"ccccghvgftfg", "ffffdfwwwqs"};
	public static string[] greeceTwo = {"ccccghvgftdghg", "ffffdfwwwqqs"};
	public static string[] sicilyTwo = {"cccvgfwssf", "ffffdwwssg"};
	public static string[] naplesTwo = {"cccvgfws", "ffffdwws"};
	public static string[] papalTwo = {"cccvgfwsh", "ffffdwwsk"};
	public static string[] veniceTwo = {"cccvgfwshh", "ffffdwwsf"};
	public static string[] corsicaTwo = {"cccvgfwshhh", "fffffdwwwswq"};
	public static string[] sardiniaTwo = {"cccvgfwshw", "ffffdwwsst"};
	public static string[] teutonicOrderTwo = {"cccvgfwshwg", "ffffdwwsstc"};
	public static string[] saaremaTwo = {"cccvgfwshwh", "fffffdwwwq"};
	/// <summary>
	/// The first entry equals teutonicOrderTwo[0], but the second differs completely. Yet the two
	/// fields' One arrays hold identical text, so equal One data does not imply equal Two data.
	/// </summary>
	public static string[] prussiaTwo = {"cccvgfwshwg", "qwwdsggggd"};
	public static string[] kotkaTwo = {"hcwsfdfcds", "fgssdsssft"};
	public static string[] helsinkiTwo = {"hcwsgsdfcds", "fgsskrffft"};
	public static string[] koupioTwo = {"hcwsgsdfcdds", "fgssykjdft"};
	public static string[] vaasaTwo = {"hgfgshsdfcdds", "fitfftfkysjjf"};
	public static string[] lappiTwo = {"hsgsdfs", "fskfddd"};
	public static string[] norbottenTwo = {"hsgsdfssfdfh", "fskfijjdddg"};
	public static string[] vasterbottenTwo = {"hsgsdfshhsdddgg", "fsysfiihdddsww"};
	public static string[] vasternorrlandTwo = {"hsgsdwdfs", "fskfddjff"};
	public static string[] kopparbergTwo = {"hsshsdddf", "fyijkjkjf"};
	public static string[] stockholmTwo = {"hdddgf", "fdgsyl"};
	public static string[] alwsborgTwo = {"hdgssdfhfr", "fdggyijykffff"};
	public static string[] norkopingTwo = {"hdsdf", "fdsyh"};
	public static string[] tronsTwo = {"dfgsdhgshsds", "dfjlkyokfyrjk"};
	public static string[] nordlandTwo = {"cfgsfgfshsds", "cfgssfgfyjfkk"};
	public static string[] trondelagTwo = {"cfgsfgfsdhshsdddds", "cdshdsfgdfgfhhshsddddda"};
	public static string[] ramsdalTwo = {"cfgsfgfshshsds", "cfgsfgfffffhhs"};
	public static string[] osloTwo = {"cfgsfgfshshsdde", "cfgsfgfffffhhssse"};
	public static string[] hallandTwo = {"cfgsfgsesdde", "cfgsfgffsssee"};
	public static string[] denmarkTwo = {"cfgfssfsededcbh", "cfgfssfsedddddk"};
	public static string[] grenadaTwo = {"eedhsd", "eesssd"};
	public static string[] sevilleTwo = {"eedhhs", "eesss"};
	public static string[] cordobaTwo = {"eedhsh", "eeksk"};
	public static string[] toledoTwo = {"eedgws", "eedfss"};
	public static string[] galiciaTwo = {"eedhsh", "eesww"};
	public static string[] leonTwo = {"eedh", "eees"};
	public static string[] zaragozaTwo = {"eddhs", "eeffs"};
	public static string[] barcelonaTwo = {"eedsfsgds", "eeffsssss"};
	public static string[] portugalTwo = {"eedth", "eess"};
	public static string[] zagrebTwo = {"eefes", "eess"};
	public static string[] budaTwo = {"eerhh", "eerez"};
	public static string[] bekescaTwo = {"eeghgs", "eezewg"};
	public static string[] banskaTwo = {"eeghsw", "eezewa"};
	public static string[] lusatiaTwo = {"eeghsws", "eezewaa"};
	public static string[] silesiaTwo = {"eeghss", "eezewa"};
	public static string[] bohemiaTwo = {"eddssssset", "eeezewweqas"};
	public static string[] viennaTwo = {"eeewswsd", "eeezewsw"};
	public static string[] munichTwo = {"eeewshsw", "eeezewssa"};
	public static string[] nitalyTwo = {"eeewshsw", "eeezewssa"};
	public static string[] switzerlandTwo = {"eeewshsw", "eeezewssa"};
	public static string[] magdeburgTwo = {"ewssdwd", "sweezwda"};
	public static string[] rostokTwo = {"ewssghw", "sweezwasa"};
	public static string[] nurenburgTwo = {"ewsshsds", "sweezwassa"};
	public static string[] bremenTwo = {"eessfsd", "eessaef"};
	public static string[] cologneTwo = {"eesswsdd", "eessaefa"};
	public static string[] hollandTwo = {"eessswsd", "eessafey"};
	public static string[] brusselsTwo = {"eesfsswsd", "eessafys"};
	public static string[] troyesTwo = {"eessfd", "eessae"};
	public static string[] savoyTwo = {"eew", "eesa"};
	public static string[] rouenTwo = {"eesfswd", "eessaeks"};
	public static string[] britannyTwo = {"eesfswd", "eessaeye"};
	public static string[] parisTwo = {"eeswess", "eessae"};
	public static string[] aquitaineTwo = {"eeswess", "eessae"};
	public static string[] lyonTwo = {"eesswwd", "eessae"};
	public static string[] toulouseTwo = {"eessfsw", "eessae"};
	public static string[] bordeauxTwo = {"eewe", "eesa"};
	public static string[] londonTwo = {"cessscd", "eessaeviw"};
	public static string[] walesTwo = {"cessscwe", "eessaeyyyye"};
	public static string[] birminghamTwo = {"cessscwewe", "eessaeyyyyjw"};
	public static string[] numbriaTwo = {"cessscwewe", "eessaeyyyydy"};
	public static string[] edinburghTwo = {"cessscwewh", "eessaeykks"};
	public static string[] highlandsTwo = {"cessscffewh", "eessaekkffts"};
	public static string[] belfastTwo = {"cessssh", "eessaeje"};
	public static string[] dublinTwo = {"cessssh", "eessaeje"};
	public static string[] creteTwo = {"cwdh", "eewvvv"};
	public static string[] gotlandTwo = {"c", "c"};
	public static string[] palmaTwo = {"wfwfwf", "wfwfwf"};
	public static string[] canaryislandsTwo = {"wfwfwff", "wfwfwff"};
	/// <summary>
	/// Last field of the Two block. Its contents equal canaryislandsTwo on the line above, but it
	/// is a separate array.
	/// </summary>
	public static string[] madieraTwo = {"wfwfwff", "wfwfwff"};
	/// <summary>
	/// The Three block starts here: each field is a list of plain strings of varying length. Some
	/// strings are spelled exactly like field names in this struct and others match no field, but
	/// they are only text: nothing here resolves them to arrays. Repeated strings stay as separate
	/// elements and count toward Length.
	/// </summary>
	public static string[] barentsThree = {"artic", "barents", "fucuk"};
	/// <summary>
	/// "barents" appears twice, so Length is 5 while there are only four distinct values. Code that
	/// needs unique names must remove duplicates itself.
	/// </summary>
	public static string[] articThree = {"barents", "artic", "north", "norwegian", "barents"};
	public static string[] norwegianThree = {"north", "northern", "nnstwest", "norwegian", "bothnia", "skagerrak", "norwegian"};
	public static string[] neAtlanticThree = {"north", "nnstwest", "nnw", "neAtlantic", "icelandstraits", "icelandstraits"};
	/// <summary>
	/// Twelve entries with several repeats. "icelandstraits" is all lowercase, the same spelling as
	/// the bare field icelandstraits rather than icelandStraitsThree, and ordinal comparison treats
	/// those spellings as different.
	/// </summary>
	public static string[] icelandStraitsThree = {"bothnia", "norwegian", "north", "neAtlantic", "skagerrak", "northern", "nnw", "icelandstraits", "ncAtlantic", "bothnia", "ncAtlantic", "icelandstraits"};
	public static string[] ncAtlanticThree = {"skagerrak", "northern", "icelandstraits", "ncAtlantic", "nAtlantic", "nAtlantic"};
	/// <summary>
	/// The initializer continues onto the next line, but the array is still one flat list of 10
	/// strings. The line break does not create a nested array.
	/// </summary>
	public static string[] nAtlanticThree = {"nnstwest", "neAtlantic", "ncAtlantic", "mAtlantic", "irish", "celtic", "azores", "cape",
	"ncAtlantic", "nAtlantic"};
	/// <summary>
	/// Contains both "skagerrak" and "skaggerak". Under ordinal equality these are two distinct
	/// values, so a match on one never finds the other.
	/// </summary>
	public static string[] northThree = {"nnstwest", "english", "norwegian", "skagerrak", "strait", "skaggerak",
	"northmid", "northern"};
	public static string[] englishThree = {"northern", "biscay", "eAtlantic", "celtic", "irish", "east", "west", "massive"};
	public static string[] skagerrakThree = {"east", "north", "norwegian", "fake", "fake", "mike", "fake", "fake"};
	public static string[] balticThree = {"fake", "skagerrak", "bothnia", "oth", "lvd", "fake"};
	public static string[] bothniaThree = {"fake", "norwegian", "skagerrak", "bothnia", "north", "balticSea"};
	public static string[] irishThree = {"device", "writing", "msymbol",
	"eAtlantic", "north", "massive", "mickey", "mouse", "fake"};
	public static string[] mAtlanticThree = {"northern", "nnstwest", "writing", "irish", "massive",
	"azores", "baybay", "eAtlantic", "cape"};
	public static string[] biscayThree = {"english", "gibralter",
	"cAtlantic", "eAtlantic"};
	public static string[] eAtlanticThree = {"biscay", "mAtlantic"};
	/// <summary>
	/// "eindian" is lowercase, the spelling of the bare field eindian, while the list field is
	/// eIndianThree with a capital I.
	/// </summary>
	public static string[] cAtlanticThree = {"biscay", "scAtlantic", "gibralter", "eindian"};
	public static string[] scAtlanticThree = {"cAtlantic",
	"eAtlantic", "northafrica", "spain"};
	public static string[] gibralterThree = {"sAtlantic",
	"costaDelSol", "costaBrava", "wMed"};
	public static string[] costaDelSolThree = {"gibralter", "berbers", "fudges", "fritters", "northern"};
	public static string[] costaBravaThree = {"gibralter", "pyranease", "france", "northern", "gibralter"};
	public static string[] wMedThree = {"costaDelSol", "costaBrava", "northafrica", "tyrrhenian", "spanishmed"};
	public static string[] tyrrhenianThree = {"wMed", "greek", "holiday", "tyrrhenian",
	"tyrrhenian", "tyrrhenian"};
	public static string[] ionianThree = {"greek", "greek", "greek", "ionian", "aegean"};
	public static string[] adriaticThree = {"venetian", "venetian", "popes", "pope", "italian", "italian"};
	/// <summary>
	/// A one-element list. aegeanThree[0] is the only valid index.
	/// </summary>
	public static string[] aegeanThree = {"hungarian"};
	public static string[] mMedThree = {"tyrrhenian", "ionian"};
	public static string[] eMedThree = {"ionian", "aegean", "black"};
	public static string[] wBlackThree = {"russian", "black", "wbs",
	"sea", "black", "the"};
	public static string[] azovThree = {"sea", "black"};
	public static string[] eBlackThree = {"azov", "black", "the"};
	public static string[] canaryThree = {"spanish", "gibralter", "canary", "verde"};
	public static string[] verdeThree = {"portuguese", "atlantic",
	"verde", "verde"};
	public static string[] grainThree = {"verde", "guinea", "ivory"};
	public static string[] ivoryThree = {"grain", "gold"};
	public static string[] guineaThree = {"portuguese", "sAtlantic"};
	public static string[] sAtlanticThree = {"guinea", "sasaq"};
	public static string[] santaMariaThree = {"sAtlantic", "invisible"};
	/// <summary>
	/// The trailing comma before the closing brace is allowed by C# and adds no element, so Length
	/// is 2.
	/// </summary>
	public static string[] skeletonThree = {"sAtlantic", "skeletonCoast", } ;
	public static string[] goodHopeThree = {"atlantic", "sAtlantic", "indian", "old"};
	/// <summary>
	/// The single string is spelled like the field goodHopeThree, including its suffix, but it is
	/// just text. mozambiqueFour holds the same one-element list.
	/// </summary>
	public static string[] mozambiqueThree = {"goodHopeThree"};
	public static string[] formosaThree = {"east", "asian", "linears", "feels"};
	/// <summary>
	/// An empty array rather than null: Length is 0 and a foreach runs zero times, but
	/// eIndianThree[0] throws IndexOutOfRangeException. Code that treats null and empty alike must
	/// check both, because eIndianFour below is null.
	/// </summary>
	public static string[] eIndianThree = { };
	public static string[] redThree = {"strait", "mandab"};
	/// <summary>
	/// The list spans three source lines but is a single array of 9 strings. "ara" appears twice,
	/// at indexes 1 and 2.
	/// </summary>
	public static string[] sArabianThree = {"red", "ara",
"ara", "east", "north",
    "south", "eins", "mala", "centerm"};
	public static string[] nArabianThree = {"sArabian", "arab",
 "indian", "persian", "northern", "southern", "northern"};
	public static string[] persianThree = {"nArabian", "persian", "sAsia",
"good"};
	public static string[] arelThree = {"arel"};
	public static string[] nCaspianThree = {"caspian"};
	public static string[] sCaspianThree = {"caspian"};
	/// <summary>
	/// The Four block starts here. Its lists are generally longer than the Three lists and repeat
	/// names more. Here "barents" occurs four times among 12 entries.
	/// </summary>
	public static string[] barentsFour = {"neg", "artic", "barents", "nbr",
	"barents", "fucuk", "barents", "north", "fledge", "barents", "fledge", "fledge"};
	public static string[] articFour = {"north", "norwegian", "fledge", "fledge",
	"north", "north",
	"norwegian", "barents",
	"norwegian", "fledge", "fledge", "fledge"};
	/// <summary>
	/// 28 entries across four source lines. "baltic" and "balticSea" are both present and are
	/// unrelated strings under ordinal comparison.
	/// </summary>
	public static string[] norwegianFour = {"north", "northern", "politic", "norwegian", "bothnia", "skagerrak", "bothnia", "fledge",
	"balticSea", "norwegian", "north", "bothnia", "neAtlantic", "north", "nnstwest", "fledge", "skagerrak", "skagerrak", "norwegian", "north",
	"northingle", "fledge", "baltic", "balticSea", "bothnia", "norwegian",
	"fledge", "fledge"};
	public static string[] neAtlanticFour = {"north", "nnstwest", "nnw", "fledge",
	"neAtlantic", "north", "nnw", "nnw",
	"nnw", "nnw",
	"nnw", "norwegian", "fledge",
	"north", "nnstwest", "nnw", "nAtlantic",
	"fledge"};
	public static string[] icelandStraitsFour = {"norwegian", "north", "neAtlantic", "skagerrak", "icelandstraits", "norwegian", "bergen", "icelandstraits",
	"ncAtlantic", "north", "northern", "neAtlantic", "skagerrak", "bothnia", "nnw", "northern", "bothnia", "ncAtlantic",
	"icelandstraits", "ncAtlantic", "icelandstraits",
	"fledge", "fledge"};
	public static string[] ncAtlanticFour = {"north", "norwegian", "icelandstraits", "fledge",
	"north", "norwegian", "icelandstraits", "ncAtlantic", "nnw", "nAtlantic", "nnw", "icelandstraits", "ncAtlantic", "nAtlantic", "nAtlantic",
    "nAtlantic", "ncAtlantic",
	"nAtlantic", "ncAtlantic",
	"fledge", "fledge"};
	/// <summary>
	/// 31 entries with the same few names repeated many times. Any count of occurrences depends on
	/// those repeats being kept.
	/// </summary>
	public static string[] nAtlanticFour = {"nnstwest", "neAtlantic", "ncAtlantic", "mAtlantic",
	"irish", "celtic", "azores", "cape", "mAtlantic", "cape", "ncAtlantic", "nAtlantic",
	"neAtlantic", "mAtlantic", "nnstwest", "irish", "azores", "cape", "ncAtlantic", "nAtlantic",
	"neAtlantic", "azores", "nnstwest", "mAtlantic", "irish", "cape", "icelandstraits", "ncAtlantic", "nAtlantic",
	"nAtlantic", "ncAtlantic"};
	public static string[] northFour = {"nnstwest", "english", "norwegian", "skagerrak", "skaggerak",
	"nnstwest", "english",
	"nnstwest", "english", "norwegian", "skagerrak", "north",
	"nnstwest", "english", "northern", "norwegian", "fledge",
	"norwegian",
	"northern", "fledge", "northern",
	"fledge", "fledge"};
	public static string[] englishFour = {"north", "biscay", "eAtlantic", "celtic", "irish",
	"north", "nnstwest", "biscay", "eAtlantic",
	"north", "northern", "celtic", "eAtlantic", "east", "west", "fledge",
	"irish",
	"northern", "celtic", "eAtlantic", "east", "irish",
	"northern", "celtic", "west", "eAtlantic", "irish",
	"eAtlantic", "biscay", "nnstwest", "irish", "irish",
	"fledge", "fledge",
	"fledge", "fledge"};
	public static string[] skagerrakFour = {"east", "north", "norwegian", "skagerrak", "norwegian",
	"baltic", "skagerrak", "bothnia", "oth", "oth", "fledge",
	"north", "norwegian", "skagerrak", "balticSea", "baltic", "fledge",
	"northern", "norwegian", "norwegian", "fledge",
	"northern", "norwegian", "balticSea", "fledge",
	"fledge",
	"nnstwest",
	"fledge", "fledge"};
	public static string[] balticFour = {"fledge", "northern", "skagerrak", "bothnia", "oth", "lvd", "fledge",
	"skagerrak", "bothnia", "oth", "north", "fledge",
	"norwegian", "skagerrak", "bothnia", "oth", "lvd", "north", "fledge", "sea",
	"fledge", "fledge"};
	public static string[] bothniaFour = {"northern", "norwegian", "skagerrak", "oth", "balticSea",
	"skagerrak", "oth", "lvd", "north",
	"norwegian", "skagerrak", "oth", "north", "lvd",
	"northern", "oth", "fledge", "skagerrak", "balticSea", "lvd",
	"north", "north", "norwegian", "idk",
	"fledge", "fledge"};
	public static string[] irishFour = {"irish", "irish", "irish", "western", "north", "northern", "writing",
	"writing", "writing", "north", "northern", "irish", "northern", "celticsea", "eAtlantic", "north", "massive", "eAtlantic",
	"northern", "hoglimsey", "north", "findingsnow", "northern", "galrawpay", "eAtlantic", "north", "anda", "mickeyMouse",
	"north", "mickey", "northern", "irish", "mouse", "manda", "north", "eAtlantic", "fake", "manbad",
	"fledge", "mouse" , "irish", "cupcake",
	"fledge", "fledge"};
	/// <summary>
	/// A trailing comma follows the last element "cape", which C# accepts without adding an empty
	/// entry.
	/// </summary>
	public static string[] mAtlanticFour = {"english", "northern", "nnstwest", "irish", "ms",
	"irish", "northern", "biscay", "eAtlantic",
	"irish", "biscay", "nnstwest", "ms", "northern", "gallapagos",
	"northern", "crosbylind", "north", "massplease",
	"gibralter", "northern", "mlem", "eAtlantic",
	"azores", "manbad", "north", "northern",
	"northern", "north", "north", "nnstwest", "irish",
	"northern", "north", "nitw", "north", "nnw", "northern",
	"cape", };
	public static string[] biscayFour = {"english", "gibralter", "north",
	"cAtlantic", "caribbean", "north", "northern", "wado", "misery", "eAtlantic", "occult",
	"irish", "gibralter", "northern", "cAtlantic", "north",
	"northern", "eAtlantic", "celticsea", "north", "north",
	"northern", "eAtlantic", "north", "fledge"};
	public static string[] eAtlanticFour = {"biscay", "mAtlantic", "north", "biscay", "north", "northern",
	"biscay", "mAtlantic", "ibernia", "narak", "geordies", "fledge"};
	public static string[] cAtlanticFour = {"biscay", "gibralter", "eindian", "nnw", "cape", "northern",
	"scAtlantic", "this", "tatu", "sluice", "flotilla", "eAtlantic", "frown", "charisma",
	"eindian", "mAtlantic", "fledge", "sclerotic",
	"gibralter", "eindian", "caribbean", "cape"};
	public static string[] scAtlanticFour = {"cAtlantic",
	"eAtlantic", "north", "spain",
	"eAtlantic", "northern", "northafrica", "scAtlantic"};
	/// <summary>
	/// Only two entries against four in gibralterThree, so a Four list is not a superset of the
	/// matching Three list.
	/// </summary>
	public static string[] gibralterFour = {"sAtlantic",
	"costaBrava" };
	public static string[] costaDelSolFour = {"gibralter", "berbers", "fudges", "fritters", "northern", "costaBrava"};
	public static string[] costaBravaFour = {"gibralter", "pyranease", "france", "northern", "gibralter", "costaDelSol",
	"gibralter", "northafrica", "costaDelSol", "costaBrava"};
	public static string[] wMedFour = {"costaDelSol", "costaBrava", "northafrica", "tyrrhenian", "spanishmed",
	"medana", "modest", "mediterranean", "medmen", "TT",
	"wMed"};
	public static string[] tyrrhenianFour = {"wMed", "greek", "holiday", "tyrrhenian",
		"tyrrhenian", "tyrrhenian", "gibralter", "medana"};
	public static string[] ionianFour = {"greek", "greek", "greek", "ionian", "aegean", "eMed", "mMed",
	"mMed", "wMed", "eMed", "eMed", "wMed",
	"eMed", "mMed", "eMed", "wMed",
	"eMed", "hoover",
	"mMed"};
	public static string[] adriaticFour = {"venetian", "venetian", "popes", "pope", "italian", "italian", "romanian", "majorie",
	"tyrrhenian", "romanian", "ionian", "wMed", "crap"};
	public static string[] aegeanFour = {"hungarian", "romanian", "sktl", "ionian", "bulgarian", "turkish",
	"eMed"};
	/// <summary>
	/// The list includes its own name, "mMed", as its last element.
	/// </summary>
	public static string[] mMedFour = {"tyrrhenian", "ionian", "wMed", "eMed", "mMed"};
	public static string[] eMedFour = {"ionian", "aegean", "black", "crete", "piece", "mMed", "fuck3", "fuck4"};
	public static string[] redFour = {"strait", "wack"};
	public static string[] wBlackFour = {"russian", "black", "azov", "romanian", "bulgarian", "black", "bulgarian", "the",
	"wBlack", "eBlack", "wBlack",
	"wBlack",
	"wBlack", "eBlack", "wBlack",
	"wBlack"};
	public static string[] azovFour = {"sea", "black", "russian", "azov",
	"eBlack", "wBlack", "wBlack", "caucuses"};
	public static string[] eBlackFour = {"azov", "black", "the", "russian", "azov", "georgian", "ukrainian",
	"wBlack", "eBlack", "wBlack", "sCaspian", "northern",
	"nCaspian", "azov", "fled", "russian"};
	/// <summary>
	/// The last Four field with an initializer before verdeFour, grainFour and ivoryFour, which
	/// follow with none.
	/// </summary>
	public static string[] canaryFour = {"spanish", "gibralter", "canary", "verde", "whateverLeadsToThis"};
	/// <summary>
	/// Null, as are grainFour and ivoryFour below. All three are captured as null slots in
	/// twoReference.
	/// </summary>
	public static string[] verdeFour;
	public static string[] grainFour;
	public static string[] ivoryFour;
	public static string[] guineaFour = {"portuguese", "sAtlantic",
	"sAtlantic", "northern", "sasaq", "guinea"};
	public static string[] sAtlanticFour = {"guinea", "sasaq", "sAtlantic", "guinea", "grain", "ivory", "sasaq",
	"guinea", "ivory", "grain", "guinea", "sasaq", "verde"};
	/// <summary>
	/// santaMariaFour, skeletonFour and goodHopeFour stay null, so their slots in twoReference are
	/// null too.
	/// </summary>
	public static string[] santaMariaFour;
	public static string[] skeletonFour;
	public static string[] goodHopeFour;
	public static string[] mozambiqueFour = {"goodHopeThree"};
	public static string[] formosaFour = {"east", "asian", "eIndian",
	"asian"};
	/// <summary>
	/// Null, in contrast to eIndianThree, which is an empty array. Indexing either one throws, but
	/// with different exceptions: NullReferenceException here and IndexOutOfRangeException there.
	/// </summary>
	public static string[] eIndianFour;
	public static string[] sArabianFour = {"red", "araFour", "rabbit",
	"east", "sArabian", "eIndian", "lolo", "north", "sArabian", "arel", "nArabian",
	"south", "sArabian", "red", "middle", "south", "sArabian", "red"};
	public static string[] arelFour = {"arel"};
	public static string[] nArabianFour = {"sArabian", "arel",
	"ocean", "ocean", "persian", "ocean", "sArabian", "south", "sArabian", "persian"};
	public static string[] persianFour = {"nArabian", "persian", "arel", "southasian", "sasaq",
		"southern", "nArabian", "nArabian", "ara",
		"gulf", "sears", "roebucklol",
		"nArabian", "sasaq"};
	/// <summary>
	/// nCaspianFour and sCaspianFour are both null and take the last two slots of twoReference.
	/// </summary>
	public static string[] nCaspianFour;
	public static string[] sCaspianFour;
	/// <summary>
	/// The bare-named block runs from barents to verde: 50 fields, none with an initializer, so
	/// each is null when the tables below are built.
	/// </summary>
	public static string[] barents;
	public static string[] artic;
	public static string[] norwegian;
	public static string[] north;
	public static string[] skagerrak;
	public static string[] baltic;
	public static string[] bothnia;
	public static string[] nAtlantic;
	public static string[] icelandstraits;
	public static string[] irish;
	public static string[] mAtlantic;
	public static string[] english;
	public static string[] biscay;
	public static string[] eAtlantic;
	public static string[] gibralter;
	public static string[] scAtlantic;
	public static string[] canary;
	public static string[] costaDelSol;
	public static string[] costaBrava;
	public static string[] wMed;
	public static string[] tyrrhenian;
	public static string[] adriatic;
	public static string[] ionian;
	public static string[] aegean;
	public static string[] mMed;
	public static string[] eMed;
	public static string[] red;
	public static string[] wBlack;
	public static string[] azov;
	public static string[] eBlack;
	public static string[] nCaspian;
	public static string[] sCaspian;
	public static string[] arel;
	public static string[] sArabian;
	public static string[] nArabian;
	public static string[] persian;
	/// <summary>
	/// These four are declared after persian. Declaration order does not change the table
	/// positions, which follow the order written inside each table's initializer.
	/// </summary>
	public static string[] neAtlantic;
	public static string[] ncAtlantic;
	public static string[] cAtlantic;
	public static string[] eindian;
	public static string[] formosa;
	public static string[] mozambique;
	public static string[] goodhope;
	public static string[] skeleton;
	public static string[] santamaria;
	public static string[] sAtlantic;
	public static string[] guinea;
	public static string[] ivory;
	public static string[] grain;
	public static string[] verde;
	/// <summary>
	/// Built during type initialization from the current values of the 50 bare-named fields, all
	/// still null, so every slot is null. The array holds copies of those references, not links to
	/// the fields, so a later assignment such as barents = x leaves connectorReference[0] null.
	/// Only a direct write such as connectorReference[0] = x changes it. Any
	/// connectorReference[i][j] read on a null slot throws NullReferenceException.
	/// </summary>
	public static string[][] connectorReference = {barents, artic, norwegian, neAtlantic, icelandstraits, ncAtlantic, nAtlantic, north, english,
		skagerrak, baltic, bothnia, irish, mAtlantic, biscay, eAtlantic, cAtlantic, scAtlantic, gibralter, costaDelSol,
		costaBrava, wMed, tyrrhenian, ionian, adriatic, aegean, mMed, eMed, wBlack, azov, eBlack, canary, verde, grain, ivory, guinea,
		sAtlantic, santamaria, skeleton, goodhope, mozambique, formosa, eindian, red, sArabian, nArabian, persian, arel, nCaspian, sCaspian};
	/// <summary>
	/// 31 entries, indexes 0 to 30, in the shared order from barentsFour through eBlackFour, so
	/// fourReference[21] is wMedFour, matching threeReference[21]. No entries exist for canary
	/// onward, so fourReference[31] throws IndexOutOfRangeException.
	/// </summary>
	public static string[][] fourReference = {barentsFour, articFour, norwegianFour, neAtlanticFour, icelandStraitsFour, ncAtlanticFour,
		nAtlanticFour, northFour, englishFour, skagerrakFour, balticFour, bothniaFour, irishFour, mAtlanticFour, biscayFour, eAtlanticFour,
		cAtlanticFour, scAtlanticFour, gibralterFour, costaDelSolFour, costaBravaFour, wMedFour, tyrrhenianFour, ionianFour,
		adriaticFour, aegeanFour, mMedFour, eMedFour, wBlackFour, azovFour, eBlackFour};
	/// <summary>
	/// 50 entries in the same order as oneReference. Every Three field has an initializer and is
	/// declared above this line, so no slot is null. Slot 42 is eIndianThree, whose Length is 0.
	/// Slot 49, sCaspianThree, is the last valid index.
	/// </summary>
	public static string[][] threeReference = {barentsThree, articThree, norwegianThree, neAtlanticThree, icelandStraitsThree, ncAtlanticThree,
		nAtlanticThree, northThree, englishThree, skagerrakThree, balticThree, bothniaThree, irishThree, mAtlanticThree, biscayThree,
		eAtlanticThree, cAtlanticThree, scAtlanticThree, gibralterThree, costaDelSolThree, costaBravaThree, wMedThree, tyrrhenianThree,
		ionianThree, adriaticThree, aegeanThree, mMedThree, eMedThree, wBlackThree, azovThree, eBlackThree, canaryThree, verdeThree,
		grainThree, ivoryThree, guineaThree, sAtlanticThree, santaMariaThree, skeletonThree, goodHopeThree, mozambiqueThree, formosaThree,
		eIndianThree, redThree, sArabianThree, nArabianThree, persianThree, arelThree, nCaspianThree, sCaspianThree};
	/// <summary>
	/// 51 entries. Slots 0 and 1 are the null fields norwegian and barents. From articFour at slot
	/// 2 onward, each Four list sits one index later than its name in the 50-entry order, so
	/// twoReference[22] is wMedFour while fourReference[21] holds it. Slots 33, 34, 35, 38, 39, 40,
	/// 43, 49 and 50 capture Four fields that are null.
	/// </summary>
	public static string[][] twoReference = {norwegian, barents, articFour, norwegianFour, neAtlanticFour, icelandStraitsFour, ncAtlanticFour,
		nAtlanticFour, northFour, englishFour, skagerrakFour, balticFour, bothniaFour, irishFour, mAtlanticFour, biscayFour, eAtlanticFour,
		cAtlanticFour, scAtlanticFour, gibralterFour, costaDelSolFour, costaBravaFour, wMedFour, tyrrhenianFour, ionianFour,
		adriaticFour, aegeanFour, mMedFour, eMedFour, wBlackFour, azovFour, eBlackFour, canaryFour, verdeFour, grainFour, ivoryFour,
		guineaFour, sAtlanticFour, santaMariaFour, skeletonFour, goodHopeFour, mozambiqueFour, formosaFour, eIndianFour, redFour,
		sArabianFour, nArabianFour, persianFour, arelFour, nCaspianFour, sCaspianFour};
	/// <summary>
	/// Same 50 bare-named fields in the same order as connectorReference, so it also holds only
	/// nulls. It is a separate array object: writing oneReference[0] does not change
	/// connectorReference[0], and the reverse also holds.
	/// </summary>
	public static string[][] oneReference = {barents, artic, norwegian, neAtlantic, icelandstraits, ncAtlantic, nAtlantic, north, english,
		skagerrak, baltic, bothnia, irish, mAtlantic, biscay, eAtlantic, cAtlantic, scAtlantic, gibralter, costaDelSol,
		costaBrava, wMed, tyrrhenian, ionian, adriatic, aegean, mMed, eMed, wBlack, azov, eBlack, canary, verde, grain, ivory, guinea,
		sAtlantic, santamaria, skeleton, goodhope, mozambique, formosa, eindian, red, sArabian, nArabian, persian, arel, nCaspian, sCaspian};
	};
}
