<%@ Page Language="C#" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD HTML 4.01 Frameset//EN" "http://www.w3.org/TR/html4/frameset.dtd">
<html>
<head>
<meta charset="utf-8" />
<title>售票系统</title>
</head>
<frameset rows="*,40">
<frameset cols="200,*">
<frame name="left" src="JT_MainLeft.aspx" />
<frame name="main" src="JT_SalerPanel.aspx" />
</frameset>
<frame name="btm" src="JT_MainBtm.aspx" scrolling="no" />
</frameset>
</html>
