/*
 * Shows and plays a video at a point. SetMoviesPath must be called first; it stores the movie
 * index and player and finds the Plane child and the TweenScale used for showing and hiding. Play
 * hides the frame (child 1), shows the screen (child 0), tweens the scale up to showVec and starts
 * the movie. Stop reverses the visibility, tweens the scale to zero and stops the player. While
 * isScriptBool is set, Update calls Stop once milpc reports VID_STATUS_STOPPED.
 */
using UnityEngine;

public class VideoPoint : IPoint
{

    public override void Play()
    {
        base.Play();

        //金属框隐藏
        GameObject frame = transform.GetChild(1).GetComponent<MeshRenderer>().gameObject;
        frame.GetComponent<MeshRenderer>().enabled = false;

        //播放图与播放视频显示
        GameObject plane = transform.GetChild(0).GetComponent<MeshRenderer>().gameObject;
        plane.GetComponent<MeshRenderer>().enabled = true;

        // The tween starts from the current scale, so an interrupted hide grows again from
        // wherever it was.
        tween_scale_.from = showTran.localScale;
        tween_scale_.to = showVec;

        tween_scale_.ResetToBeginning();
        tween_scale_.enabled = true;


        startPlayMoive();
    }

    public override void Stop()
    {
        base.Stop();

        //金属框显示，播放图隐藏
        GameObject frame = transform.GetChild(1).GetComponent<MeshRenderer>().gameObject;
        frame.GetComponent<MeshRenderer>().enabled = true;

        GameObject plane = transform.GetChild(0).GetComponent<MeshRenderer>().gameObject;
        plane.GetComponent<MeshRenderer>().enabled = false;

        tween_scale_.from = showTran.localScale ;
        tween_scale_.to = Vector3.zero;
        tween_scale_.ResetToBeginning();
        tween_scale_.enabled = true;

        stop();

        // Clearing the flag stops Update from calling Stop again on every frame.
        isScriptBool = false;
    }

    TweenScale tween_scale_;
    Transform showTran;
    Vector3 showVec;

    //播放的视频序号
    int movieIndex = 0;

    MoviePlayer m_MoviePlayer;

    //不要删除
    public void SetMoviesPath(int index, MoviePlayer moviePlayer)
    {
        SetCollider();
        movieIndex = index;
        m_MoviePlayer = moviePlayer;
        // Target scale for Play's grow tween.
        showVec = new Vector3(0.5f, 0.2f, 1f);

        showTran = transform.FindChild("Plane");
        tween_scale_ = this.gameObject.GetComponentInChildren<TweenScale>();
    }

    //开始播放moive
    public void startPlayMoive()
    {
        if (m_MoviePlayer != null)
        {
            // Set before playback starts so that Update begins watching for the stopped status.
            isScriptBool = true;
            m_MoviePlayer.Set_PlayMovie(movieIndex, showTran);
            m_MoviePlayer.PlayMovie();

        }
    }

    //播放
    public void play()
    {
        if (m_MoviePlayer != null)
        {
            m_MoviePlayer.Play();
        }
    }

    //暂停
    public void pause()
    {
        if (m_MoviePlayer != null)
        {
            m_MoviePlayer.Pause();
        }
    }

    //停止
    public void stop()
    {
        if (m_MoviePlayer != null)
        {
            m_MoviePlayer.Stop();
        }

    }

    //传入视频的绝对路径，加载播放下一个视频
    public void loadNext(string moviePath)
    {
        if (m_MoviePlayer != null)
        {
            m_MoviePlayer.Stop();
            // Only the first movie entry's file is replaced before playback restarts.
            m_MoviePlayer.Movies[0].MovieFile = moviePath;
            m_MoviePlayer.PlayMovie();
        }
    }

    //test代码
    public void testLoadMovie()
    {
        loadNext("/storage/emulated/0/DreamBook/89EAC98347074305A86A6F1AA24687BE/test2.mov");
    }

    //将PlayMovie()方法用于动画队列的动作
    public void PlayMovieDel()
    {
        // Starts the player without calling Set_PlayMovie first, then arms the stop watch in
        // Update.
        m_MoviePlayer.PlayMovie();
        isScriptBool = true;
    }

    void Update()
    {
        // Because Stop clears isScriptBool, this fires once per finished playback.
        if (isScriptBool && milpc.MIL_MoviePlayerGetStatus() == (int)VideoStatus.VID_STATUS_STOPPED)//finish=0
        {
            Stop();
        }
    }


}
